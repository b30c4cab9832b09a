using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using MIVAVEL.Bean;
using MIVAVEL.Dal;
using MIVAVEL.utilities;

namespace MIVAVEL.View
{
    /// <summary>
    /// What the catalogue forms (a grid over one table, edited in place) do alike: their texts,
    /// loading the grid and the account lookup, adding a row, removing the focused row (isPublic = 0) and writing an edited cell, each by
    /// the table's key column (ID unless given) and logged in App_Log.
    /// </summary>
    internal static class DanhMucLuoi
    {
        /// <summary>
        /// The title from key tieude; column captions from key form + "_" + field when there is
        /// one, else "dm_" + the field in capitals; button texts from their names.
        /// </summary>
        internal static void ngonNgu(Form f, string tieude, GridView gv, params SimpleButton[] nut)
        {
            f.Text = BienTc.rm.GetString(tieude);
            foreach (GridColumn c in gv.Columns)
                c.Caption = BienTc.rm.GetString(f.Name + "_" + c.FieldName) ?? BienTc.rm.GetString("dm_" + c.FieldName.ToUpperInvariant());
            foreach (SimpleButton b in nut) b.Text = BienTc.rm.GetString(b.Name);
        }

        /// <summary>Shows the rows of sql in the grid; an error is told to the user.</summary>
        internal static void nap(GridControl gc, string sql, SqlConnection conn)
        {
            try
            {
                gc.DataSource = CommonFunctions.loadDataTable(sql, conn);
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        /// <summary>An account lookup: the accounts of kind kieu (BangTK_BLL.loadTK2cbb), chosen by SO_TK, shown by TEN.</summary>
        internal static void napTK(RepositoryItemLookUpEdit lookup, int kieu, SqlConnection conn)
        {
            lookup.DataSource = new BangTK_BLL().loadTK2cbb(kieu, "", conn);
            lookup.ValueMember = "SO_TK";
            lookup.DisplayMember = "TEN";
        }

        /// <summary>Adds a row, reloads and opens column cotSua of the new row for editing; returns its ID.</summary>
        internal static int them(Form f, GridView gv, string table, string[] cot, object[] gtri, GridColumn cotSua, Action nap, SqlConnection conn, string khoa = "ID")
        {
            try
            {
                int id = CommonFunctions.insertRow(table, cot, gtri, conn);
                App_LogDAO.InsertApp_Log(f.Text, "Thêm dòng " + id, "", "", "", "DANH MỤC", "THEM", conn);
                nap();
                gv.FocusedRowHandle = gv.LocateByValue(khoa, id);
                if (cotSua != null)
                {
                    gv.FocusedColumn = cotSua;
                    gv.ShowEditor();
                }
                return id;
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
                return 0;
            }
        }

        /// <summary>Removes the focused row once the user agrees; returns it (null when nothing was removed).</summary>
        internal static DataRow xoa(Form f, GridView gv, string table, Action nap, SqlConnection conn, string khoa = "ID")
        {
            DataRow r = gv.GetFocusedDataRow();
            if (r == null || CommonFunctions.thongBao(BienTc.rm.GetString("sys_delete"), (int)MessageQuestion.YesNo) != DialogResult.Yes) return null;
            try
            {
                if (CommonFunctions.deleteRestoreRow(table, khoa, r[khoa].ToString(), false, false, conn) > 0)
                    App_LogDAO.InsertApp_Log(f.Text, "Xóa dòng " + r[khoa], "", "", "", "DANH MỤC", "XOA", conn);
                nap();
                return r;
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
                return null;
            }
        }

        /// <summary>Writes the edited cell into its row; on an error tells the user and reloads.</summary>
        internal static bool sua(GridView gv, CellValueChangedEventArgs e, string table, Action nap, SqlConnection conn, string khoa = "ID")
        {
            DataRow r = gv.GetDataRow(e.RowHandle);
            if (r == null) return false;
            try
            {
                object gtri = e.Value is string s ? s.Trim() : e.Value;
                if (gtri is string t && t == "" && r.Table.Columns[e.Column.FieldName].DataType != typeof(string)) gtri = null;
                CommonFunctions.updateRowValue(table, e.Column.FieldName, "WHERE " + khoa + " = " + (int)CommonFunctions.Parse(r[khoa].ToString(), DataType.intType), gtri ?? DBNull.Value, conn);
                return true;
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
                nap();
                return false;
            }
        }
    }
}
