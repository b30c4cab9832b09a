/*
 * Keeps currencies and their rates in a grid backed by nt_bll. Adds, deletes and cell edits all
 * pass a bean to DMNgoaite_Tygia_Xuly and then reload the grid. A failed edit also reloads, which
 * drops the unsaved value.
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
    /// Danh muc ngoai te: currencies and their exchange rates (DMNgoaite_Tygia, through
    /// DMNgoaite_Tygia_BLL); added, edited in the grid, removed.
    /// </summary>
    public partial class frmDMNgoaite : XtraForm
    {
        private SqlConnection conn;
        private DMNgoaite_Tygia_BLL nt_bll = new DMNgoaite_Tygia_BLL();

        public frmDMNgoaite(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }

        private void frmDMNgoaite_Load(object sender, EventArgs e)
        {
            DanhMucLuoi.ngonNgu(this, "frmDMNgoaite", gvwDM, sbtnThem, sbtnXoa, sbtnThoat);
            loadData();
        }

        private void loadData()
        {
            try
            {
                gcDM.DataSource = nt_bll.LoadDMNgoaite_Tygia(conn);
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        /// <summary>
        /// Builds the bean from one grid row, with ID and rate parsed as numbers. Ngay is copied
        /// only when the cell is not DBNull; otherwise it keeps the bean's default.
        /// </summary>
        private DMNgoaite_Tygia layBean(DataRow r)
        {
            DMNgoaite_Tygia nt = new DMNgoaite_Tygia();
            nt.ID = (int)CommonFunctions.Parse(r["ID"].ToString(), DataType.intType);
            nt.Ngoai_te = r["Ngoai_te"].ToString();
            nt.Ten_NT = r["Ten_NT"].ToString();
            nt.Ty_gia = (decimal)CommonFunctions.Parse(r["Ty_gia"].ToString(), DataType.decimalType);
            if (r["Ngay"] != DBNull.Value) nt.Ngay = (DateTime)r["Ngay"];
            return nt;
        }

        private void sbtnThem_Click(object sender, EventArgs e)
        {
            try
            {
                DMNgoaite_Tygia nt = new DMNgoaite_Tygia();
                // This form gives a new row only the currency code USD and sets no other values.
                nt.Ngoai_te = "USD";
                nt_bll.DMNgoaite_Tygia_Xuly(nt, conn);
                App_LogDAO.InsertApp_Log(this.Text, "Thêm ngoại tệ", "", "", "", "DANH MỤC", "THEM", conn);
                loadData();
                // Focus goes to the last row of the view and its currency cell opens for typing.
                gvwDM.FocusedRowHandle = gvwDM.RowCount - 1;
                gvwDM.FocusedColumn = colDM_Ngoai_te;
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
                DMNgoaite_Tygia nt = layBean(r);
                // Sent to DMNgoaite_Tygia_Xuly with isPublic false; only a result above zero
                // writes the delete log entry.
                nt.isPublic = false;
                if (nt_bll.DMNgoaite_Tygia_Xuly(nt, conn) > 0)
                    App_LogDAO.InsertApp_Log(this.Text, "Xóa ngoại tệ " + nt.Ngoai_te, "", "", "", "DANH MỤC", "XOA", conn);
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
            // The row is taken from the event's handle, so the edited row is saved whatever has
            // focus.
            DataRow r = gvwDM.GetDataRow(e.RowHandle);
            if (r == null) return;
            try
            {
                nt_bll.DMNgoaite_Tygia_Xuly(layBean(r), conn);
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
                // The reload replaces the rejected value with what is stored.
                loadData();
            }
        }
    }
}
