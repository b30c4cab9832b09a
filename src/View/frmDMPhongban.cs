using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using MIVAVEL.Bean;
using MIVAVEL.Dal;

namespace MIVAVEL.View
{
    /// <summary>
    /// Danh muc phong ban: the departments (DMPhongban, in the code/name layout that DungChung_BLL2
    /// reads and writes); added, edited in the grid, removed.
    /// </summary>
    public partial class frmDMPhongban : XtraForm
    {
        private SqlConnection conn;
        private DungChung_BLL2 dungchung = new DungChung_BLL2();

        public frmDMPhongban(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }

        private void frmDMPhongban_Load(object sender, EventArgs e)
        {
            DanhMucLuoi.ngonNgu(this, "mnuDulieu_NS_PBAN", gvwDM, sbtnThem, sbtnXoa, sbtnThoat);
            try
            {
                if (!CommonFunctions.TableExisted("DMPhongban", conn)) new CreateTable_BLL().createtbl_DMPhongban(conn);
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, 0);
            }
            loadData();
        }

        private void loadData()
        {
            try
            {
                gcDM.DataSource = dungchung.loadData("DMPhongban", true, conn);
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, 0);
            }
        }

        private DungChung_BLL2_bean layBean(DataRow dr)
        {
            DungChung_BLL2_bean bean = new DungChung_BLL2_bean();
            bean.ID = (int)CommonFunctions.Parse(dr["ID"].ToString(), 0);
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
                bean.ma_dt = CommonFunctions.laymadt("DMPhongban", "Ma_dt", 3, conn);
                bean.ten_dt = "";
                bean.isPublic = true;
                dungchung.insertRows("DMPhongban", bean, conn);
                App_LogDAO.InsertApp_Log(this.Text, "Thêm phòng ban " + bean.ma_dt, "", "", "", "DANH MỤC", "THEM", conn);
                loadData();
                gvwDM.FocusedRowHandle = gvwDM.LocateByValue("Ma_dt", bean.ma_dt);
                gvwDM.FocusedColumn = colDM_Ten_dt;
                gvwDM.ShowEditor();
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, 0);
            }
        }

        private void sbtnXoa_Click(object sender, EventArgs e)
        {
            DataRow r = gvwDM.GetFocusedDataRow();
            if (r == null || CommonFunctions.thongBao(BienTc.rm.GetString("sys_delete"), 2) != DialogResult.Yes) return;
            try
            {
                if (dungchung.deleteRows("DMPhongban", layBean(r), conn) > 0)
                    App_LogDAO.InsertApp_Log(this.Text, "Xóa phòng ban " + r["Ma_dt"], "", "", "", "DANH MỤC", "XOA", conn);
                loadData();
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, 0);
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
                dungchung.updateRows("DMPhongban", layBean(r), conn);
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, 0);
                loadData();
            }
        }
    }
}
