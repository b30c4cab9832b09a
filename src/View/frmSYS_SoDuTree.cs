/*
 * Binds the grid to the account table from BangTK_BLL.loadAll and keeps it in step with the
 * database by reloading after every change, refocusing the affected account through napLai. Every
 * write (insert, delete, balance edit, detail table) is followed by upDuDK, so parent balances are
 * recomputed before the reload, and is then logged. The field gtcu carries a cell's value from the
 * moment its editor opens to the change handler, which logs the old and new values. Errors are
 * reported, and after a failed cell edit the grid is reloaded so it shows what the database holds.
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
    /// He thong tai khoan (MDI child, Name = class name for frmMain.reloadForm): the chart of
    /// accounts in account order with their opening balances. An account is added under the
    /// longest account number it starts with, if any (the first sub-account takes over its
    /// parent's balance); names and the balances of
    /// accounts without sub-accounts are edited in the grid, and every parent then gets the sum of
    /// its sub-accounts (BangTK_DAL.upDuDK). An account with no detail table can be given one of
    /// the detail layouts (CreateTable_BLL.createTable); Tinh so du also takes the balances of
    /// partner accounts from their detail tables.
    /// </summary>
    public partial class frmSYS_SoDuTree : XtraForm
    {
        private SqlConnection conn;
        private BangTK_BLL bangtk_bll = new BangTK_BLL();
        /// <summary>
        /// Text of the cell when its editor opened. gvwDM_CellValueChanged compares it with the new
        /// value to decide whether to log.
        /// </summary>
        private string gtcu = "";

        public frmSYS_SoDuTree(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }

        private void frmSYS_SoDuTree_Load(object sender, EventArgs e)
        {
            DanhMucLuoi.ngonNgu(this, "frmMain_mnuHeThongTk", gvwDM, sbtnThem, sbtnXoa, sbtnTinhlai, sbtnThoat, sbtnChitiet);
            lblChitiet.Text = BienTc.rm.GetString("gcChiTiet");
            sbtnThem.Text = BienTc.rm.GetString("frmSYS_SoDuTree_Them");
            // Index 0 picks the first detail layout; sbtnChitiet_Click turns the index into a
            // layout number by adding 2.
            cbChitiet.SelectedIndex = 0;
            loadData();
        }

        private void loadData()
        {
            try
            {
                gcDM.DataSource = bangtk_bll.loadAll(true, conn);
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        /// <summary>Reloads and focuses account sotk again.</summary>
        private void napLai(string sotk)
        {
            loadData();
            // Reloading replaces the data source, so the account is looked up again by its number
            // after the new rows are bound.
            gvwDM.FocusedRowHandle = gvwDM.LocateByValue("SO_TK", sotk);
        }

        private void sbtnThem_Click(object sender, EventArgs e)
        {
            DataRow r = gvwDM.GetFocusedDataRow();
            // The focused account number is offered as the starting text, so typing more digits
            // after it makes a sub-account of that account.
            string sotk = CommonFunctions.NhapSL(this.Text, BienTc.rm.GetString("frmSYS_SoDuTree_TKMoi"), BienTc.rm.GetString("sbtnChapNhan"), r == null ? "" : r["SO_TK"].ToString().Trim(), false, conn).Trim();
            if (sotk == "") return;
            try
            {
                // An account number that already exists is refused before anything is written.
                if (bangtk_bll.existedSOTK(sotk, conn))
                {
                    CommonFunctions.thongBao(BienTc.rm.GetString("sys_invalid"), NOTIFY.LOI);
                    return;
                }
                // Its parent: the longest account number it starts with (none for a new first-level account)
                DataRow cha = null;
                foreach (DataRow dr in ((DataTable)gcDM.DataSource).Rows)
                {
                    string so = dr["SO_TK"].ToString().Trim();
                    // Only proper prefixes count, and the longest one wins. For example, with 131
                    // and 1311 present, entering 13111 picks 1311 as the parent.
                    if (so.Length < sotk.Length && sotk.StartsWith(so) && (cha == null || so.Length > cha["SO_TK"].ToString().Trim().Length)) cha = dr;
                }
                // 0 is passed as the parent id when no prefix matched.
                int idCha = cha == null ? 0 : (int)CommonFunctions.Parse(cha["ID"].ToString(), DataType.intType);
                BangTK tk = new BangTK();
                tk.So_tk = sotk;
                tk.Tentk_tv = cha == null ? "" : cha["TenTK_TV"].ToString();
                tk.Tentk_ta = cha == null ? "" : cha["TenTK_TA"].ToString();
                tk.Ct = "";
                tk.Mau = "1";
                // The first sub-account carries on its parent's balance
                if (cha != null && !bangtk_bll.haveChildren(idCha, conn))
                {
                    tk.Du_no = (decimal)CommonFunctions.Parse(cha["Du_no"].ToString(), DataType.decimalType);
                    tk.Du_co = (decimal)CommonFunctions.Parse(cha["Du_co"].ToString(), DataType.decimalType);
                }
                bangtk_bll.insert2BangTK(tk, idCha, conn);
                // Two-sided like its parent
                bangtk_bll.updateSodu(sotk, tk.Du_no, tk.Du_co, cha != null && cha["isLuongtinh"] != DBNull.Value && (bool)cha["isLuongtinh"], conn);
                // Recomputing parents as sums replaces the parent's own balance with that of its
                // first child, so totals above it stay the same.
                bangtk_bll.upDuDK(conn);
                App_LogDAO.InsertApp_Log(this.Text, "Thêm tài khoản " + sotk, "", "", "", "DANH MỤC", "THEM", conn);
                napLai(sotk);
                // The names start as copies of the parent's, so the new row's name cell is opened
                // for editing at once.
                gvwDM.FocusedColumn = colDM_TenTK_TV;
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
            if (r == null) return;
            string sotk = r["SO_TK"].ToString();
            try
            {
                // Only an account with neither sub-accounts nor entries goes
                if (bangtk_bll.haveChildren((int)CommonFunctions.Parse(r["ID"].ToString(), DataType.intType), conn) || bangtk_bll.checkHachtoan(sotk, conn))
                {
                    CommonFunctions.thongBao(BienTc.rm.GetString("frmSYS_SoDuTree_KoXoa"), NOTIFY.LOI);
                    return;
                }
                // Confirmation is asked only after the checks pass, so a refused account never
                // prompts.
                if (CommonFunctions.thongBao(BienTc.rm.GetString("sys_delete"), (int)MessageQuestion.YesNo) != DialogResult.Yes) return;
                bangtk_bll.delete2BangTK((int)CommonFunctions.Parse(r["ID"].ToString(), DataType.intType), false, false, conn);
                bangtk_bll.upDuDK(conn);
                App_LogDAO.InsertApp_Log(this.Text, "Xóa tài khoản " + sotk, "", "", "", "DANH MỤC", "XOA", conn);
                // The deleted row no longer exists, so the list is reloaded without refocusing.
                loadData();
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        private void sbtnTinhlai_Click(object sender, EventArgs e)
        {
            DataRow r = gvwDM.GetFocusedDataRow();
            try
            {
                // Detail-table balances are brought up first so that upDuDK sums the parents from
                // the refreshed leaf balances. In the reverse order the parents would lag one step
                // behind.
                Update_database.upDuDK_Chitiet(conn);
                bangtk_bll.upDuDK(conn);
                // With no row focused, an empty account number is looked up.
                napLai(r == null ? "" : r["SO_TK"].ToString());
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        private void sbtnChitiet_Click(object sender, EventArgs e)
        {
            DataRow r = gvwDM.GetFocusedDataRow();
            if (r == null) return;
            string sotk = r["SO_TK"].ToString();
            try
            {
                // Only an account without sub-accounts whose laymau value is 1 may be given a
                // detail table.
                if (CommonFunctions.laymau(sotk, conn) != 1 || bangtk_bll.haveChildren((int)CommonFunctions.Parse(r["ID"].ToString(), DataType.intType), conn))
                {
                    CommonFunctions.thongBao(BienTc.rm.GetString("sys_invalid"), NOTIFY.LOI);
                    return;
                }
                // Index 0 gives layout 2, index 1 gives layout 3, and so on. The table name is the
                // layout, then "CT", then the account; for example, index 1 on account 1388 gives
                // 3CT1388.
                int chon = cbChitiet.SelectedIndex + 2;
                new CreateTable_BLL().createTable(chon + "CT" + sotk, chon, sotk, "", conn);
                App_LogDAO.InsertApp_Log(this.Text, "Tạo bảng chi tiết " + chon + "CT" + sotk, "", "", "", "DANH MỤC", "SUA", conn);
                napLai(sotk);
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

        private void gvwDM_ShownEditor(object sender, EventArgs e)
        {
            DataRow r = gvwDM.GetFocusedDataRow();
            // Read as text so it can be compared with e.Value.ToString() later. Empty when no row
            // or column is focused.
            gtcu = r == null || gvwDM.FocusedColumn == null ? "" : r[gvwDM.FocusedColumn.FieldName].ToString();
        }

        private void gvwDM_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            DataRow r = gvwDM.GetDataRow(e.RowHandle);
            if (r == null) return;
            string sotk = r["SO_TK"].ToString();
            try
            {
                // A name edit writes the whole row back through update2BangTK, carrying the other
                // columns over unchanged from the grid row. Balances are not recomputed, since
                // names do not affect them.
                if (e.Column.FieldName == "TenTK_TV" || e.Column.FieldName == "TenTK_TA")
                {
                    BangTK tk = new BangTK();
                    tk.Id = (int)CommonFunctions.Parse(r["ID"].ToString(), DataType.intType);
                    tk.So_tk = sotk;
                    tk.Tentk_tv = r["TenTK_TV"].ToString();
                    tk.Tentk_ta = r["TenTK_TA"].ToString();
                    tk.Du_no = (decimal)CommonFunctions.Parse(r["Du_no"].ToString(), DataType.decimalType);
                    tk.Du_co = (decimal)CommonFunctions.Parse(r["Du_co"].ToString(), DataType.decimalType);
                    tk.Ct = r["CT"].ToString();
                    tk.Mau = r["Mau"].ToString();
                    bangtk_bll.update2BangTK(tk, conn);
                }
                else
                {
                    // A parent's balance is the sum of its sub-accounts
                    if (e.Column.FieldName != "isLuongtinh" && bangtk_bll.haveChildren((int)CommonFunctions.Parse(r["ID"].ToString(), DataType.intType), conn))
                    {
                        CommonFunctions.thongBao(BienTc.rm.GetString("frmSYS_SoDuTree_TKCha"), NOTIFY.LOI);
                        napLai(sotk);
                        return;
                    }
                    // The row's current Du_no, Du_co and flag are saved together, whichever of
                    // them changed. A null flag counts as false.
                    bangtk_bll.updateSodu(sotk, (decimal)CommonFunctions.Parse(r["Du_no"].ToString(), DataType.decimalType), (decimal)CommonFunctions.Parse(r["Du_co"].ToString(), DataType.decimalType),
                        r["isLuongtinh"] != DBNull.Value && (bool)r["isLuongtinh"], conn);
                    // Recomputing the parents makes a leaf edit show up in every ancestor's total
                    // after the reload.
                    bangtk_bll.upDuDK(conn);
                    napLai(sotk);
                }
                string moi = e.Value == null ? "" : e.Value.ToString();
                // Logging happens only when the text differs from the value captured when the
                // editor opened. A refused parent edit has already returned before this point.
                if (moi != gtcu)
                    App_LogDAO.InsertApp_Log(this.Text, "Thay đổi " + e.Column.Caption + " của tài khoản " + sotk, gtcu, moi, "", "DANH MỤC", "SUA", conn);
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
                // Reloading after a failed save makes the grid show what the database holds
                // instead of the rejected value.
                napLai(sotk);
            }
        }
    }
}
