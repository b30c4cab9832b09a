/*
 * Lets the user maintain the groups in the table named by bangtk.Nhom and pick one. The caller
 * fills bangtk before showing the form. Load applies captions and rights, then lists the groups:
 * quyenlv of at most 2 allows adds and name edits, and at most 1 allows deletes. Adding inserts a
 * row whose name is its code and opens the name editor on it. Edits are written cell by cell, and
 * deletes go through deleteRestoreRow. ID carries back the last added or chosen code after the
 * window closes.
 */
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
    /// Quan ly nhom: the item groups of an account (table bangtk.Nhom, e.g. NhomVT156): add,
    /// rename (in the grid), delete, and choose one; ID comes back as the chosen or last added
    /// group code. Rights as in the detail forms: adding and editing need level 2 or less,
    /// deleting 1 or less.
    /// </summary>
    public partial class frmQLNhom : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set by the caller before the form loads; its Nhom is the table every query here uses.
        /// </summary>
        public BangTK bangtk = new BangTK();
        public string flag = "";
        /// <summary>
        /// Left unchanged on exit without a choice, so it then holds the last added code or its
        /// initial empty string.
        /// </summary>
        public string ID = "";
        private int quyenlv;
        private SqlConnection conn;
        private NhomVT_BLL nhomvt_bll = new NhomVT_BLL();

        public frmQLNhom(int quyenlv, SqlConnection conn)
        {
            InitializeComponent();
            this.quyenlv = quyenlv;
            this.conn = conn;
        }

        private void frmQLNhom_Load(object sender, EventArgs e)
        {
            this.Text = BienTc.rm.GetString("frmSetGroup");
            gcMa_Nhom.Caption = BienTc.rm.GetString("lueNhom_Ma");
            gcTen_Nhom.Caption = BienTc.rm.GetString("lueNhom_Ten");
            sbtnThem.Text = BienTc.rm.GetString("sbtnThem");
            sbtnXoa.Text = BienTc.rm.GetString("sbtnXoa");
            sbtnChon.Text = BienTc.rm.GetString("sbtnChon");
            sbtnThoat.Text = BienTc.rm.GetString("sbtnThoat");
            // A lower quyenlv means more rights: 1 can add, edit and delete, 2 can add and edit,
            // and 3 or more can only choose.
            sbtnThem.Enabled = quyenlv <= 2;
            sbtnXoa.Enabled = quyenlv <= 1;
            gcTen_Nhom.OptionsColumn.AllowEdit = quyenlv <= 2;
            loadData();
        }

        private void loadData()
        {
            try
            {
                gcNhom.DataSource = nhomvt_bll.getAllfromNhomVT(bangtk.Nhom, true, conn);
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
                string ma = CommonFunctions.laymadt(bangtk.Nhom, "Ma_Nhom", 3, conn);
                // The table name is bracketed with any ] doubled so it stays one identifier; the
                // values go in as parameters, with IdCha and LoaiNhom set to 0 and the row public.
                SqlCommand cmd = new SqlCommand("INSERT INTO [" + bangtk.Nhom.Replace("]", "]]") + "](Ma_Nhom, Ten_Nhom, Nam, IdCha, LoaiNhom, isPublic) VALUES(@Ma_Nhom, @Ten_Nhom, @Nam, 0, 0, 1)", conn);
                cmd.Parameters.AddWithValue("@Ma_Nhom", ma);
                // The name starts equal to the code, and the editor opened below lets the user
                // type the real name.
                cmd.Parameters.AddWithValue("@Ten_Nhom", ma);
                cmd.Parameters.AddWithValue("@Nam", BienTc.namLamViec);
                cmd.ExecuteNonQuery();
                ID = ma;
                loadData();
                // After the reload, the new row is found by its code and its name cell is opened
                // for editing.
                gvwNhom.FocusedRowHandle = gvwNhom.LocateByValue("Ma_Nhom", ma);
                gvwNhom.FocusedColumn = gcTen_Nhom;
                gvwNhom.ShowEditor();
                App_LogDAO.InsertApp_Log("Nhóm " + bangtk.Nhom, "Thêm nhóm " + ma, "", "", "", "DANH MỤC", "THEM", conn);
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        private void sbtnXoa_Click(object sender, EventArgs e)
        {
            DataRow r = gvwNhom.GetFocusedDataRow();
            if (r == null) return;
            if (CommonFunctions.thongBao(BienTc.rm.GetString("sys_delete"), (int)MessageQuestion.YesNo) != DialogResult.Yes) return;
            try
            {
                // Logged only when the delete reports at least one affected row.
                if (CommonFunctions.deleteRestoreRow(bangtk.Nhom, "ID", r["ID"].ToString(), false, false, conn) > 0)
                    App_LogDAO.InsertApp_Log("Nhóm " + bangtk.Nhom, "Xóa nhóm " + r["Ma_Nhom"], "", "", "", "DANH MỤC", "XOA", conn);
                loadData();
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        private void gvwNhom_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            DataRow r = gvwNhom.GetDataRow(e.RowHandle);
            if (r == null) return;
            try
            {
                // The ID is parsed as an int before it is put into the WHERE text.
                CommonFunctions.updateRowValue(bangtk.Nhom, e.Column.FieldName, "WHERE ID = " + (int)CommonFunctions.Parse(r["ID"].ToString(), DataType.intType), e.Value, conn);
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
                // Reloading on failure puts the grid back to the stored values.
                loadData();
            }
        }

        private void sbtnChon_Click(object sender, EventArgs e)
        {
            DataRow r = gvwNhom.GetFocusedDataRow();
            // With no focused row, ID keeps its previous value and the window still closes.
            if (r != null) ID = r["Ma_Nhom"].ToString();
            this.Close();
        }

        private void sbtnThoat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
