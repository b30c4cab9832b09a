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
    /// Doi tuong chung: shared objects such as projects (DMCHUNG, in the code/name layout that
    /// DungChung_BLL2 reads and writes, with their group from NHOM_CHUNG and the Ketthuc mark);
    /// added, edited in the grid, removed.
    /// </summary>
    public partial class frmQLNhomChung : XtraForm
    {
        private SqlConnection conn;
        private DungChung_BLL2 dungchung = new DungChung_BLL2();

        public frmQLNhomChung(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }

        private void frmQLNhomChung_Load(object sender, EventArgs e)
        {
            DanhMucLuoi.ngonNgu(this, "frmMain_mniDoiTuongChung", gvwDM, sbtnThem, sbtnXoa, sbtnThoat);
            try
            {
                if (!CommonFunctions.TableExisted("DMCHUNG", conn)) new CreateTable_BLL().createtbl_DMChung(conn);
                if (!CommonFunctions.TableExisted("NHOM_CHUNG", conn)) new CreateTable_BLL().createTableNhom("NHOM_CHUNG", conn);
                repNhom.DataSource = CommonFunctions.loadDataTable("SELECT Ma_Nhom, Ten_Nhom FROM NHOM_CHUNG WHERE isPublic = 1 ORDER BY Ma_Nhom", conn);
                repNhom.ValueMember = "Ma_Nhom";
                repNhom.DisplayMember = "Ten_Nhom";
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
                gcDM.DataSource = dungchung.loadData("DMCHUNG", true, conn);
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
                bean.ma_dt = CommonFunctions.laymadt("DMCHUNG", "Ma_dt", 3, conn);
                bean.ten_dt = "";
                bean.isPublic = true;
                dungchung.insertRows("DMCHUNG", bean, conn);
                App_LogDAO.InsertApp_Log(this.Text, "Thêm đối tượng chung " + bean.ma_dt, "", "", "", "DANH MỤC", "THEM", conn);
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
                if (dungchung.deleteRows("DMCHUNG", layBean(r), conn) > 0)
                    App_LogDAO.InsertApp_Log(this.Text, "Xóa đối tượng chung " + r["Ma_dt"], "", "", "", "DANH MỤC", "XOA", conn);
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
                if (e.Column.FieldName == "Ketthuc")
                    CommonFunctions.updateRowValue("DMCHUNG", "Ketthuc", "WHERE ID = " + (int)CommonFunctions.Parse(r["ID"].ToString(), 0), e.Value, conn);
                else
                    dungchung.updateRows("DMCHUNG", layBean(r), conn);
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, 0);
                loadData();
            }
        }
    }
}
