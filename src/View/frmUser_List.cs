/*
 * Lets an administrator keep the user list and set each user's rights level on every ribbon item
 * of the open main window and on a fixed set of journal keys. Load checks the admin right and
 * fills the level lists. napUser then binds the users, and napQuyen rebuilds the rights grid for
 * the focused user. Every level edit rewrites all of that user's URight and PhanQuyen rows from
 * the grid through luuQuyen. The dangNap flag is raised while the rights grid is rebound, so the
 * events that rebind raises neither reload nor save.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using MIVAVEL.Bean;
using MIVAVEL.Dal;
using MIVAVEL.utilities;

namespace MIVAVEL.View
{
    /// <summary>
    /// Nguoi su dung (mnSys_NSD): the users (UserList: add, edit, delete) and, for the chosen user,
    /// the level held on each item of the main window's ribbon and on the journal's rights keys
    /// (URight.UR: 0 full, 1 no delete, 2 enter and edit, 3 view only, 4 no access; an item without
    /// a row is 0). The rights are kept in PhanQuyen too (one row per URight row, a flag per level);
    /// "Chep quyen" copies another user's rights (waiting_form job 0). Only an administrator (level
    /// 0 or 1) works here.
    /// </summary>
    public partial class frmUser_List : XtraForm
    {
        private SqlConnection conn;
        private UserList_BLL user_bll = new UserList_BLL();
        private PhanQuyenForm_BLL quyen_bll = new PhanQuyenForm_BLL();
        private PhanQuyen_DAL phanquyen_dal = new PhanQuyen_DAL();
        /// <summary>
        /// Rights table of the focused user, rebuilt by napQuyen from dsMuc. luuQuyen writes from
        /// it, so it must belong to the user in the focused row.
        /// </summary>
        private DataTable dtQuyen;
        /// <summary>
        /// True only while napQuyen rebinds gcQuyen, so grid events raised by that rebind are
        /// ignored.
        /// </summary>
        private bool dangNap = false;

        /// <summary>Rights keys the journal and its detail forms read (Config.getUR_Quyen) besides the ribbon items.</summary>
        private static readonly string[] khoaCT = { "frmUpdate", "isKhoaso", "2CT", "3CT", "4CT", "5CT", "6CT", "7CT", "8CT", "9CT" };

        public frmUser_List(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }

        private void frmUser_List_Load(object sender, EventArgs e)
        {
            RefreshNgonNgu();
            try
            {
                // A non-administrator gets a message and the form closes before any list is
                // filled. The return keeps the rest of Load from running on a closing form.
                if (!user_bll.check_admin(BienTc.username, conn))
                {
                    CommonFunctions.thongBao(BienTc.rm.GetString("sys_login_quyen"), NOTIFY.LOI);
                    Close();
                    return;
                }
                // Levels 0 to 2 with their translated names, shared by the edit box lueCap and the
                // grid column editor repCap.
                DataTable cap = new DataTable();
                cap.Columns.Add("ID", typeof(int));
                cap.Columns.Add("Ten", typeof(string));
                for (int i = 0; i <= 2; i++) cap.Rows.Add(i, BienTc.rm.GetString("user_cap" + i));
                lueCap.Properties.DataSource = cap;
                repCap.DataSource = cap;
                // The five level captions are added in order, so an item's index in repUR equals
                // its level number. napQuyen and gvQuyen_CellValueChanged convert between caption
                // and level by that index.
                for (int i = 0; i <= 4; i++) repUR.Items.Add(BienTc.rm.GetString("quyen_" + i));
                lueCap.EditValue = 2;
                napUser();
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        public void RefreshNgonNgu()
        {
            this.Text = BienTc.rm.GetString("mnSys_NSD");
            colUname.Caption = lblUname.Text = BienTc.rm.GetString("frmOptions_lblTen");
            colFullname.Caption = lblFullname.Text = BienTc.rm.GetString("user_hoten");
            colCap.Caption = lblCap.Text = BienTc.rm.GetString("user_capbac");
            lblPass.Text = BienTc.rm.GetString("frmOptions_lblPass");
            colNhom.Caption = BienTc.rm.GetString("quyen_nhom");
            colIName.Caption = BienTc.rm.GetString("quyen_chucnang");
            colUR.Caption = BienTc.rm.GetString("quyen_muc");
            lblChep.Text = BienTc.rm.GetString("quyen_chep_tu");
            sbtnChep.Text = BienTc.rm.GetString("quyen_chep");
            sbtnThem.Text = BienTc.rm.GetString("sbtnThem");
            sbtnSua.Text = BienTc.rm.GetString("sbtnSua");
            sbtnXoa.Text = BienTc.rm.GetString("sbtnXoa");
            sbtnThoat.Text = BienTc.rm.GetString("sbtnThoat");
        }

        private void napUser()
        {
            DataTable dt = user_bll.loadAll(conn);
            gcUser.DataSource = dt;
            // The copy-from list is bound to its own copy of the table, not to the same table
            // instance as the user grid.
            lueGoc.Properties.DataSource = dt.Copy();
            napQuyen();
        }

        private string userChon()
        {
            DataRow r = gvUser.GetFocusedDataRow();
            return r == null ? "" : r["Uname"].ToString();
        }

        /// <summary>The items with the chosen user's level on each (UR, and its name in Quyen).</summary>
        private void napQuyen()
        {
            string us = userChon();
            DataRow ru = gvUser.GetFocusedDataRow();
            if (ru != null)
            {
                txtUname.Text = ru["Uname"].ToString();
                txtFullname.Text = ru["Fullname"].ToString();
                // Supervisor holds the user's level. Parse turns the stored text into an int for
                // the lookup's ID column.
                lueCap.EditValue = (int)CommonFunctions.Parse(ru["Supervisor"].ToString(), DataType.intType);
                // The password box is always cleared, so a later Sua with it still empty keeps the
                // stored password.
                txtPass.Text = "";
            }
            // Starts every listed item at level 0. Stored rows then overwrite the level of the
            // items they match.
            dtQuyen = dsMuc();
            if (us != "")
            {
                // A stored row whose IID matches no listed item is skipped, so it is neither shown
                // nor written back by luuQuyen.
                foreach (DataRow q in quyen_bll.getURquyenALL(us, conn).Rows)
                {
                    // Single quotes are doubled for the Select filter literal, so an IID of O'K
                    // becomes 'O''K'.
                    DataRow[] f = dtQuyen.Select("IID = '" + q["IID"].ToString().Replace("'", "''") + "'");
                    if (f.Length > 0) f[0]["UR"] = (int)CommonFunctions.Parse(q["UR"].ToString(), DataType.intType);
                }
                foreach (DataRow r in dtQuyen.Rows)
                {
                    // The clamp only chooses the caption: a stored 7 shows as level 4 and a stored
                    // -1 as level 0, while UR keeps the raw value.
                    int ur = Math.Min(4, Math.Max(0, (int)r["UR"]));
                    r["Quyen"] = repUR.Items[ur];
                }
            }
            // Rebinding can raise grid events. dangNap makes gvUser_FocusedRowChanged and
            // gvQuyen_CellValueChanged return at once.
            dangNap = true;
            gcQuyen.DataSource = dtQuyen;
            dangNap = false;
        }

        /// <summary>
        /// Nhom (ribbon page), IName (caption), IID (item name) for each item on the main window's
        /// ribbon, then the journal's keys; every level 0.
        /// </summary>
        private DataTable dsMuc()
        {
            DataTable dt = new DataTable("URight");
            dt.Columns.Add("Nhom", typeof(string));
            dt.Columns.Add("IName", typeof(string));
            dt.Columns.Add("IID", typeof(string));
            dt.Columns.Add("UR", typeof(int));
            dt.Columns.Add("Quyen", typeof(string));
            Form main = Application.OpenForms["frmMain"];
            // Only a ribbon placed directly on the open frmMain is read. Without that form the
            // list holds only the journal keys.
            RibbonControl rb = main == null ? null : main.Controls.OfType<RibbonControl>().FirstOrDefault();
            if (rb != null)
            {
                foreach (RibbonPage p in rb.Pages)
                    foreach (RibbonPageGroup g in p.Groups)
                        foreach (BarItemLink l in g.ItemLinks)
                        {
                            BarItem it = l.Item;
                            // Items without a name or with a blank caption are skipped. An item
                            // linked in several groups is listed once, under the page where it
                            // first appears.
                            if (it == null || it.Name == "" || it.Caption.Trim() == "" || dt.Select("IID = '" + it.Name + "'").Length > 0) continue;
                            dt.Rows.Add(p.Text, it.Caption, it.Name, 0, "");
                        }
            }
            string nhom = BienTc.rm.GetString("quyen_chungtu");
            // The journal keys always follow the ribbon items, in one group named by
            // quyen_chungtu.
            foreach (string k in khoaCT) dt.Rows.Add(nhom, BienTc.rm.GetString("quyen_" + k), k, 0, "");
            return dt;
        }

        private void gvUser_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (!dangNap) napQuyen();
        }

        private void gvQuyen_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Only edits of the level column are handled, and none of those raised while napQuyen
            // binds the grid.
            if (dangNap || e.Column != colUR) return;
            try
            {
                DataRow r = gvQuyen.GetDataRow(e.RowHandle);
                if (r == null) return;
                // The chosen caption is mapped back to its level by position. Text not in the list
                // gives -1, which is stored as 0.
                r["UR"] = Math.Max(0, repUR.Items.IndexOf(r["Quyen"].ToString()));
                luuQuyen(userChon());
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        /// <summary>
        /// Writes the user's rights again from the grid: a URight row for each item below full
        /// rights, and its PhanQuyen row (ID_REC the user's ID, IdForm the URight row's ID, a flag
        /// for each thing the level allows).
        /// </summary>
        private void luuQuyen(string us)
        {
            if (us == "") return;
            int idUser = (int)CommonFunctions.Parse(gvUser.GetFocusedDataRow()["ID"].ToString(), DataType.intType);
            // Both stores are cleared for the user before the loop, and then only rows with a
            // level above 0 are written.
            quyen_bll.deleteURquyen(us, conn);
            phanquyen_dal.deletePhanQuyen(idUser, conn);
            foreach (DataRow r in dtQuyen.Rows)
            {
                int ur = (int)CommonFunctions.Parse(r["UR"].ToString(), DataType.intType);
                // Example: with levels 0, 3 and 4 on three items, two URight rows and two
                // PhanQuyen rows are written.
                if (ur <= 0) continue;
                int id = quyen_bll.insertURquyen(us, r["IName"].ToString(), r["IID"].ToString(), r["Nhom"].ToString(), ur, conn);
                // The new URight row's ID links the PhanQuyen row. The five flags after ur == 0
                // come out as true, true, true, true, false for levels 1 and 2; false, false,
                // false, true, false for level 3; and false, false, false, false, true for level
                // 4.
                phanquyen_dal.InsertPhanQuyen(id, idUser.ToString(), ur == 0, ur <= 2, ur <= 2, ur <= 2, ur <= 3, ur > 3, conn);
            }
            App_LogDAO.InsertApp_Log("Phân quyền người sử dụng", "Ghi quyền của " + us, "", "", "frmUser_List", "HỆ THỐNG", "SUA", conn);
        }

        private void sbtnThem_Click(object sender, EventArgs e)
        {
            // Names are trimmed and upper-cased before the duplicate check and the insert, so "ab
            // " and "AB" count as the same user.
            string us = txtUname.Text.Trim().ToUpper();
            if (us == "" || txtPass.Text == "")
            {
                CommonFunctions.thongBao(BienTc.rm.GetString("user_thieu"), NOTIFY.LOI);
                return;
            }
            try
            {
                if (user_bll.loadUser(us, conn).Rows.Count > 0)
                {
                    CommonFunctions.thongBao(BienTc.rm.GetString("user_trung"), NOTIFY.LOI);
                    return;
                }
                // The password is stored only as the output of CommonFunctions.Encrypt. An empty
                // level box falls back to level 2.
                user_bll.insertUser(us, CommonFunctions.Encrypt(txtPass.Text, BienTc.encryptString, true), txtFullname.Text.Trim(), (int)CommonFunctions.Parse((lueCap.EditValue ?? 2).ToString(), DataType.intType), conn);
                App_LogDAO.InsertApp_Log("Người sử dụng", "Thêm người sử dụng " + us, "", txtFullname.Text.Trim(), "frmUser_List", "HỆ THỐNG", "THEM", conn);
                napUser();
                // Focusing the new row triggers napQuyen. With no stored rights, every item shows
                // level 0.
                gvUser.FocusedRowHandle = gvUser.LocateByValue("Uname", us);
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        private void sbtnSua_Click(object sender, EventArgs e)
        {
            string us = userChon();
            if (us == "") return;
            try
            {
                // The user name is never changed here: the row is found by the focused Uname, not
                // by txtUname.
                user_bll.updateUser(us, txtFullname.Text.Trim(), (int)CommonFunctions.Parse((lueCap.EditValue ?? 2).ToString(), DataType.intType), conn);
                // An empty password box leaves the stored password as it is.
                if (txtPass.Text != "") user_bll.updatePass(us, CommonFunctions.Encrypt(txtPass.Text, BienTc.encryptString, true), conn);
                App_LogDAO.InsertApp_Log("Người sử dụng", "Sửa người sử dụng " + us, "", txtFullname.Text.Trim(), "frmUser_List", "HỆ THỐNG", "SUA", conn);
                int h = gvUser.FocusedRowHandle;
                napUser();
                gvUser.FocusedRowHandle = h;
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        private void sbtnXoa_Click(object sender, EventArgs e)
        {
            string us = userChon();
            if (us == "") return;
            // The signed-in user cannot delete their own name. The comparison ignores case.
            if (us.Equals(BienTc.username, StringComparison.OrdinalIgnoreCase))
            {
                CommonFunctions.thongBao(BienTc.rm.GetString("user_xoa_minh"), NOTIFY.LOI);
                return;
            }
            if (CommonFunctions.thongBao(BienTc.rm.GetString("sys_delete"), (int)MessageQuestion.YesNo) != DialogResult.Yes) return;
            try
            {
                phanquyen_dal.deletePhanQuyen((int)CommonFunctions.Parse(gvUser.GetFocusedDataRow()["ID"].ToString(), DataType.intType), conn);
                user_bll.deleteUser(us, conn);
                App_LogDAO.InsertApp_Log("Người sử dụng", "Xóa người sử dụng " + us, "", "", "frmUser_List", "HỆ THỐNG", "XOA", conn);
                napUser();
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        private void sbtnChep_Click(object sender, EventArgs e)
        {
            string us = userChon();
            // The source user comes from lueGoc. Nothing happens without a focused target or a
            // source, or when both name the same user in any case.
            string goc = lueGoc.EditValue == null ? "" : lueGoc.EditValue.ToString();
            if (us == "" || goc == "" || goc.Equals(us, StringComparison.OrdinalIgnoreCase)) return;
            try
            {
                // waiting_form runs job 0 with the source and target and is shown modally, so the
                // reload below sees the copied rights.
                waiting_form f = new waiting_form(BienTc.rm.GetString("quyen_chep") + ": " + goc + " → " + us, goc, us, 0, conn);
                f.ShowDialog();
                int h = gvUser.FocusedRowHandle;
                // napQuyen rebuilds the grid from the copied rows, then luuQuyen writes it back.
                // That also rebuilds the target's PhanQuyen rows and drops copied rows for items
                // not listed.
                napQuyen();
                luuQuyen(us);
                gvUser.FocusedRowHandle = h;
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        private void sbtnThoat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
