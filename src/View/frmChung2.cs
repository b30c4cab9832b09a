/*
 * Edits a shared code-and-name list stored in the table named by ten_bang, and also serves as a
 * picker for a unit name. The list is reloaded after every add, restore or delete. Cell edits are
 * written straight through by the grid events, which also log the old and new value. The restore
 * check box switches the grid to deleted rows and turns the add button into restore. Given a
 * column name, the form becomes a picker: choosing a row writes its name to row id through
 * AniSys_BLL and closes with OK.
 */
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
    /// Danh muc ma/ten dung chung (DMDVTinh, DMChiphiSX, DMNoidung, DMCongtrinh, DMLDGiam; bang theo
    /// mau createtbl_DM): them, sua tren luoi, xoa, khoi phuc dong da xoa. Mo voi id va cot
    /// ("dv_goc"/"dv_dich") thi la hop chon don vi tinh cho dong id cua DMDVConv (frmKHO_UniSys):
    /// Chon (F6) hay nhay dup ghi ten don vi vao dong do.
    /// </summary>
    public partial class frmChung2 : XtraForm
    {
        private SqlConnection conn;
        private string ten_bang;
        /// <summary>
        /// Row to update in picker mode; unused otherwise.
        /// </summary>
        private int id;
        /// <summary>
        /// Column to fill in picker mode; left empty, it gives plain list editing.
        /// </summary>
        private string cot;
        private DungChung_BLL2 dungchung = new DungChung_BLL2();
        /// <summary>Gia tri cua o truoc khi sua, de ghi nhat ky.</summary>
        private string gtcu = "";

        public frmChung2(string ten_bang, SqlConnection conn)
        {
            InitializeComponent();
            this.ten_bang = ten_bang;
            this.conn = conn;
        }

        public frmChung2(string ten_bang, int id, string cot, SqlConnection conn)
        {
            InitializeComponent();
            this.ten_bang = ten_bang;
            this.id = id;
            this.cot = cot;
            this.conn = conn;
        }

        /// <summary>
        /// Picker mode depends only on whether a column name was given.
        /// </summary>
        private bool isChon { get { return !string.IsNullOrEmpty(cot); } }

        private void frmChung2_Load(object sender, EventArgs e)
        {
            // Opens the connection before the existence check and the load that need it.
            CommonFunctions.openConn(conn);
            // Cac danh muc nay co the chua co trong du lieu cu: tao theo mau chung khi can.
            if (!CommonFunctions.TableExisted(ten_bang, conn))
                new CreateTable_BLL().createtbl_DM(ten_bang, conn);
            // Restore is offered only when the setting allows it, and never in picker mode.
            chkKhoiphuc.Visible = BienTc.chkKPhuc && !isChon;
            RefreshNgonNgu();
            loadData();
        }

        private void RefreshNgonNgu()
        {
            string ten = BienTc.rm.GetString(ten_bang);
            // Falls back to the table name when there is no resource text for it.
            this.Text = (string.IsNullOrEmpty(ten) ? ten_bang : ten) + " " + BienTc.rm.GetString("sys_Keys_F2346");
            colMa.Caption = BienTc.rm.GetString("lueNhom_Ma");
            colTen.Caption = BienTc.rm.GetString("lueNhom_Ten");
            sbtnChon.Text = BienTc.rm.GetString("sbtnChon");
            sbtnThem.Text = BienTc.rm.GetString(chkKhoiphuc.Checked ? "sbtnKhoiphuc" : "sbtnThem");
            sbtnXoa.Text = BienTc.rm.GetString("sbtnXoa");
            // Tag holds the edit state: "SUA" means editing is off. The caption follows it.
            sbtnSua.Text = BienTc.rm.GetString(sbtnSua.Tag.ToString() == "SUA" ? "sbtnSua" : "sbtnSua1");
            chkKhoiphuc.Text = BienTc.rm.GetString("chkKhoiphuc");
        }

        public void loadData()
        {
            // Passes true to list visible rows and false to list deleted ones, following the
            // restore check box.
            gcDM.DataSource = dungchung.loadData(ten_bang, !chkKhoiphuc.Checked, conn);
        }

        /// <summary>Dong dang chon cua luoi thanh bean cua DungChung_BLL2.</summary>
        private DungChung_BLL2_bean layBean(DataRow dr)
        {
            DungChung_BLL2_bean bean = new DungChung_BLL2_bean();
            // isPublic follows the check box, so writing back a row shown under restore keeps it
            // deleted unless the caller overrides it, as the restore path does.
            bean.ID = (int)CommonFunctions.Parse(dr["ID"].ToString(), DataType.intType);
            bean.Ma_Nhom = dr["Ma_Nhom"].ToString();
            bean.ma_dt = dr["Ma_dt"].ToString();
            bean.ten_dt = dr["Ten_dt"].ToString();
            bean.isPublic = !chkKhoiphuc.Checked;
            return bean;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // F4 works only while delete is enabled, which is while editing is on. The key is
            // always passed on to the base handler as well.
            if (keyData == Keys.F2) sbtnThem_Click(null, null);
            else if (keyData == Keys.F3) sbtnSua_Click(null, null);
            else if (keyData == Keys.F4 && sbtnXoa.Enabled) sbtnXoa_Click(null, null);
            else if (keyData == Keys.F6) sbtnChon_Click(null, null);
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void sbtnThem_Click(object sender, EventArgs e)
        {
            try
            {
                DataRow dr = gvwDM.GetFocusedDataRow();
                if (chkKhoiphuc.Checked)
                {
                    // Khoi phuc: dong dang chon tro lai danh muc
                    if (dr == null) return;
                    DungChung_BLL2_bean bean = layBean(dr);
                    bean.isPublic = true;
                    if (dungchung.updateRows(ten_bang, bean, conn) > 0)
                        App_LogDAO.InsertApp_Log(this.Text, "Khôi phục đối tượng: " + bean.ten_dt, "", "", "", "DANH MỤC", "KP", conn);
                }
                else
                {
                    // Dong moi voi ma tam theo so dong, de sua tiep tren luoi
                    if (sbtnSua.Tag.ToString() == "SUA") sbtnSua_Click(null, null);
                    DungChung_BLL2_bean bean = new DungChung_BLL2_bean();
                    // Placeholder code built from the row count, e.g. 4 rows give MOI5; the user
                    // then renames it on the grid.
                    bean.ma_dt = "MOI" + (gvwDM.RowCount + 1);
                    bean.ten_dt = "";
                    bean.isPublic = true;
                    dungchung.insertRows(ten_bang, bean, conn);
                }
                loadData();
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        private void sbtnXoa_Click(object sender, EventArgs e)
        {
            try
            {
                DataRow dr = gvwDM.GetFocusedDataRow();
                if (dr == null) return;
                DungChung_BLL2_bean bean = layBean(dr);
                if (dungchung.deleteRows(ten_bang, bean, conn) > 0)
                    App_LogDAO.InsertApp_Log(this.Text, "Xóa đối tượng: " + bean.ten_dt, "", "", "", "DANH MỤC", "XOA", conn);
                loadData();
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        private void sbtnSua_Click(object sender, EventArgs e)
        {
            // kt is true when editing is off. One click turns editing on (Tag SAV, delete enabled,
            // code and name editable), and the next click turns all of it off again.
            bool kt = sbtnSua.Tag.ToString() == "SUA";
            sbtnSua.Tag = kt ? "SAV" : "SUA";
            sbtnSua.Text = BienTc.rm.GetString(kt ? "sbtnSua1" : "sbtnSua");
            sbtnXoa.Enabled = kt;
            colMa.OptionsColumn.AllowEdit = kt;
            colTen.OptionsColumn.AllowEdit = kt;
        }

        private void gvwDM_ShownEditor(object sender, EventArgs e)
        {
            DataRow dr = gvwDM.GetFocusedDataRow();
            // Keeps the cell's value as the editor opens, so the change event can log what it was.
            gtcu = dr == null ? "" : dr[gvwDM.FocusedColumn.FieldName].ToString();
        }

        private void gvwDM_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                DataRow dr = gvwDM.GetFocusedDataRow();
                if (dr == null) return;
                DungChung_BLL2_bean bean = layBean(dr);
                // The whole row is written back, not only the changed cell. The log entry is
                // skipped when the value did not change.
                dungchung.updateRows(ten_bang, bean, conn);
                string moi = e.Value == null ? "" : e.Value.ToString();
                if (moi != gtcu)
                    App_LogDAO.InsertApp_Log(this.Text, "Thay đổi giá trị " + e.Column.Caption + " của đối tượng: " + bean.ma_dt, gtcu, moi, "", "DANH MỤC", "SUA", conn);
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        private void sbtnChon_Click(object sender, EventArgs e)
        {
            if (isChon)
            {
                DataRow dr = gvwDM.GetFocusedDataRow();
                if (dr == null) return;
                try
                {
                    // "dv_goc" selects 1 and any other column selects 2. The row's name is stored,
                    // not its code.
                    new AniSys_BLL().updateDvGoc_DvDich(cot == "dv_goc" ? 1 : 2, dr["Ten_dt"].ToString(), id, conn);
                }
                catch (Exception ex)
                {
                    CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
                    // On failure the picker stays open, so another row can be chosen.
                    return;
                }
                this.DialogResult = DialogResult.OK;
            }
            // Outside picker mode, Chon just closes the form without OK.
            this.Close();
        }

        private void gvwDM_DoubleClick(object sender, EventArgs e)
        {
            if (isChon) sbtnChon_Click(null, null);
        }

        private void chkKhoiphuc_CheckedChanged(object sender, EventArgs e)
        {
            sbtnThem.Text = BienTc.rm.GetString(chkKhoiphuc.Checked ? "sbtnKhoiphuc" : "sbtnThem");
            // Reloading switches the grid between visible and deleted rows.
            loadData();
        }
    }
}
