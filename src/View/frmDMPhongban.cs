/*
 * Keeps a code/name list in a grid through DungChung_BLL2. The table name, title key and log word
 * sit in protected fields, and table creation and row saving are virtual methods, so a derived
 * form can point the same screen at another list. Adding makes a row with a fresh code and an
 * empty name, then focuses its name cell. Deleting and cell edits pass a bean built from the grid
 * row, and every write is followed by loadData.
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
    /// Danh muc phong ban: the departments (DMPhongban, in the code/name layout that DungChung_BLL2
    /// reads and writes); added, edited in the grid, removed. frmQLNhomChung keeps the shared
    /// objects (DMCHUNG) in the same way.
    /// </summary>
    public partial class frmDMPhongban : XtraForm
    {
        protected SqlConnection conn;
        protected DungChung_BLL2 dungchung = new DungChung_BLL2();
        // Bang danh muc, khoa tieu de va ten doi tuong trong nhat ky
        protected string bang = "DMPhongban";
        protected string tieuDe = "mnuDulieu_NS_PBAN";
        protected string tenLog = "phòng ban";

        public frmDMPhongban(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }

        private void frmDMPhongban_Load(object sender, EventArgs e)
        {
            DanhMucLuoi.ngonNgu(this, tieuDe, gvwDM, sbtnThem, sbtnXoa, sbtnThoat);
            try
            {
                taoBang();
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
            loadData();
        }

        /// <summary>Tao bang danh muc khi chua co (va nap cac o chon cua luoi).</summary>
        protected virtual void taoBang()
        {
            // Checks for and creates DMPhongban specifically, whatever bang holds; an override
            // replaces both the check and the creation.
            if (!CommonFunctions.TableExisted("DMPhongban", conn)) new CreateTable_BLL().createtbl_DMPhongban(conn);
        }

        protected void loadData()
        {
            try
            {
                gcDM.DataSource = dungchung.loadData(bang, true, conn);
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        /// <summary>
        /// isPublic is always set to true, so a bean built here never marks the row as hidden;
        /// Ma_Nhom is copied as stored.
        /// </summary>
        protected DungChung_BLL2_bean layBean(DataRow dr)
        {
            DungChung_BLL2_bean bean = new DungChung_BLL2_bean();
            bean.ID = (int)CommonFunctions.Parse(dr["ID"].ToString(), DataType.intType);
            bean.Ma_Nhom = dr["Ma_Nhom"].ToString();
            bean.ma_dt = dr["Ma_dt"].ToString();
            bean.ten_dt = dr["Ten_dt"].ToString();
            bean.isPublic = true;
            return bean;
        }

        private void sbtnThem_Click(object sender, EventArgs e)
        {
            try
            {
                DungChung_BLL2_bean bean = new DungChung_BLL2_bean();
                // The new code comes from laymadt on the current table's Ma_dt column with
                // argument 3. The name starts empty and is typed into the grid.
                bean.ma_dt = CommonFunctions.laymadt(bang, "Ma_dt", 3, conn);
                bean.ten_dt = "";
                bean.isPublic = true;
                dungchung.insertRows(bang, bean, conn);
                App_LogDAO.InsertApp_Log(this.Text, "Thêm " + tenLog + " " + bean.ma_dt, "", "", "", "DANH MỤC", "THEM", conn);
                loadData();
                // The new row is found by the code it was given, so focus lands on it whatever the
                // grid order.
                gvwDM.FocusedRowHandle = gvwDM.LocateByValue("Ma_dt", bean.ma_dt);
                gvwDM.FocusedColumn = colDM_Ten_dt;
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
            if (r == null || CommonFunctions.thongBao(BienTc.rm.GetString("sys_delete"), (int)MessageQuestion.YesNo) != DialogResult.Yes) return;
            try
            {
                // The log entry is written only when deleteRows reports at least one row; the grid
                // reloads either way.
                if (dungchung.deleteRows(bang, layBean(r), conn) > 0)
                    App_LogDAO.InsertApp_Log(this.Text, "Xóa " + tenLog + " " + r["Ma_dt"], "", "", "", "DANH MỤC", "XOA", conn);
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
                ghi(r, e);
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
                // A failed save reloads the grid so the rejected value is not left showing.
                loadData();
            }
        }

        /// <summary>Ghi dong r sau khi o e doi.</summary>
        protected virtual void ghi(DataRow r, CellValueChangedEventArgs e)
        {
            // The default save writes the whole row as rebuilt by layBean. The changed cell in e
            // is not used here, but overrides receive it.
            dungchung.updateRows(bang, layBean(r), conn);
        }
    }
}
