/*
 * Shows the public staff rows from DMNhanvien with a department lookup from DMPhongban, creating
 * both tables first if they are missing. Loading, adding, deleting and saving are left to the
 * shared DanhMucLuoi helpers, with loadData as their refresh step. Turning isCC on is handled
 * separately through ChamCong_BLL instead of the usual cell save.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using MIVAVEL.Bean;

namespace MIVAVEL.View
{
    /// <summary>
    /// Danh muc nhan vien (DMNhanvien): the staff with their department, pay (basic salary,
    /// allowance, the salary insurance is paid on) and time-clock code; added, edited in the grid,
    /// removed. Marking one for the time clock goes through ChamCong_BLL.insertNSforChamCong.
    /// </summary>
    public partial class frmDMNhanvien : XtraForm
    {
        private SqlConnection conn;

        public frmDMNhanvien(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }

        private void frmDMNhanvien_Load(object sender, EventArgs e)
        {
            DanhMucLuoi.ngonNgu(this, "mnuDulieu_NS_NVIEN", gvwDM, sbtnThem, sbtnXoa, sbtnThoat);
            try
            {
                if (!CommonFunctions.TableExisted("DMNhanvien", conn)) new CreateTable_BLL().createtbl_DMNhanvien("DMNhanvien", conn);
                if (!CommonFunctions.TableExisted("DMPhongban", conn)) new CreateTable_BLL().createtbl_DMPhongban(conn);
                // The lookup stores the department code Ma_dt in the cell and shows its name
                // Ten_dt.
                repPB.DataSource = new DungChung_BLL2().loadData("DMPhongban", true, conn);
                repPB.ValueMember = "Ma_dt";
                repPB.DisplayMember = "Ten_dt";
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
            loadData();
        }

        private void loadData()
        {
            DanhMucLuoi.nap(gcDM, "SELECT * FROM DMNhanvien WHERE isPublic = 1 ORDER BY Nhom, Ma_dt", conn);
        }

        private void sbtnThem_Click(object sender, EventArgs e)
        {
            DataRow r = gvwDM.GetFocusedDataRow();
            // Column names and values are matched by position. The group is copied from the
            // focused row and the code comes from laymadt. Money fields start at 0, and every flag
            // starts true except isCC.
            DanhMucLuoi.them(this, gvwDM, "DMNhanvien", new[] { "Nhom", "Ma_dt", "Ten_dt", "Gioi_tinh", "LuongCB", "Phucap", "BHXH", "LuongBH", "Trang_thai", "isCC", "isPublic" },
                new object[] { r == null ? "" : r["Nhom"].ToString(), CommonFunctions.laymadt("DMNhanvien", "Ma_dt", 4, conn), "", true, 0m, 0m, true, 0m, true, false, true },
                colDM_Ten_dt, loadData, conn);
        }

        private void sbtnXoa_Click(object sender, EventArgs e)
        {
            DanhMucLuoi.xoa(this, gvwDM, "DMNhanvien", loadData, conn);
        }

        private void sbtnThoat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void gvwDM_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            DataRow r = gvwDM.GetDataRow(e.RowHandle);
            if (r == null) return;
            // Only a change of isCC to true takes this branch. It returns without calling
            // DanhMucLuoi.sua, so switching isCC off is saved as an ordinary cell edit.
            if (e.Column.FieldName == "isCC" && e.Value is bool && (bool)e.Value)
            {
                try
                {
                    new ChamCong_BLL().insertNSforChamCong(r["Ma_dt"].ToString(), conn);
                }
                catch (Exception ex)
                {
                    CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
                    loadData();
                }
                return;
            }
            DanhMucLuoi.sua(gvwDM, e, "DMNhanvien", loadData, conn);
        }
    }
}
