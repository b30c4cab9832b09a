/*
 * Shows and edits the monthly timesheet for the month, year and department chosen on the form. On
 * load it makes sure the ChamCong table exists and adds the 31 day columns. It then fills the
 * month, year and department pickers while isLoad holds back reloads, and loads once. Building the
 * sheet, importing punches through Waiting_Chamcong and deleting all act on the chosen month and
 * year and end with loadData. Each grid edit is written straight to the table and logged with the
 * value captured in gtcu when the editor opened.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using MIVAVEL.Dal;
using MIVAVEL.utilities;

namespace MIVAVEL.View
{
    /// <summary>
    /// Bang cham cong cua thang (bang ChamCong: moi nhan vien mot dong cho moi ca Buoi, dau cham
    /// o Ngay1..Ngay31), cua so con trong man hinh chinh: xem theo thang va bo phan; lap bang
    /// (ChamCong_BLL.lam_CC); lay du lieu tu may cham cong va xu ly thanh dau cham (Waiting_Chamcong);
    /// sua dau cham tren luoi; xoa bang cua thang.
    /// </summary>
    public partial class frmNS_BangChamCong : XtraForm
    {
        private SqlConnection conn;
        private ChamCong_BLL cc_bll = new ChamCong_BLL();
        /// <summary>
        /// True while the load handler sets the pickers, so the change events they raise do not
        /// query before the department list is in place.
        /// </summary>
        private bool isLoad;
        /// <summary>
        /// Cell value at the moment an editor opens, kept so the log of a change can record both
        /// old and new values.
        /// </summary>
        private string gtcu = "";

        public frmNS_BangChamCong(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }

        /// <summary>
        /// Combo index 0 is January, so index 11 gives 12.
        /// </summary>
        private int thang { get { return cbbThang.SelectedIndex + 1; } }
        /// <summary>
        /// loadData does nothing while this value is below 1900.
        /// </summary>
        private int nam { get { return (int)CommonFunctions.Parse(txtNam.Text, 0); } }
        /// <summary>
        /// The empty string stands for the "all departments" row added on load.
        /// </summary>
        private string ma_bp { get { return lueBoPhan.EditValue == null ? "" : lueBoPhan.EditValue.ToString(); } }

        private void frmNS_BangChamCong_Load(object sender, EventArgs e)
        {
            CommonFunctions.openConn(conn);
            isLoad = true;
            if (!CommonFunctions.TableExisted("ChamCong", conn))
                cc_bll.createTableChamCong(BienTc.mThang, BienTc.namLamViec, conn);
            // Day columns are made in code: day i gets visible index 2 + i, so day 1 is at 3 and
            // day 31 at 33.
            for (int i = 1; i <= 31; i++)
            {
                GridColumn c = new GridColumn();
                c.FieldName = "Ngay" + i;
                c.Name = "colNgay" + i;
                gvwCC.Columns.Add(c);
                c.Caption = i.ToString();
                c.Width = 32;
                c.Visible = true;
                c.VisibleIndex = 2 + i;
            }
            // A working month of 0 falls back to the current month, so 0 in March selects index 2.
            cbbThang.SelectedIndex = (BienTc.mThang == 0 ? DateTime.Now.Month : BienTc.mThang) - 1;
            txtNam.Text = BienTc.namLamViec.ToString();
            DataTable bp = CommonFunctions.loadDataTable("SELECT Ma_dt, Ten_dt FROM DMPhongban WHERE isPublic = 1 ORDER BY Ma_dt", conn);
            // An extra first row with an empty code lets ma_bp be empty, which means every
            // department.
            DataRow tc = bp.NewRow();
            tc["Ma_dt"] = "";
            tc["Ten_dt"] = "Tất cả";
            bp.Rows.InsertAt(tc, 0);
            lueBoPhan.Properties.DataSource = bp;
            lueBoPhan.EditValue = "";
            // Cleared before the single explicit loadData, so the form load fetches the sheet
            // exactly once.
            isLoad = false;
            RefreshNgonNgu();
            loadData();
        }

        private void RefreshNgonNgu()
        {
            this.Text = BienTc.rm.GetString("frmNS_BangChamCong");
            lblThang.Text = BienTc.rm.GetString("frmNS_BangChamCong_Thang");
            lblBoPhan.Text = BienTc.rm.GetString("frmNS_BangChamCong_BoPhan");
            chkGhiDe.Text = BienTc.rm.GetString("frmNS_BangChamCong_GhiDe");
            sbtnLapBang.Text = BienTc.rm.GetString("frmNS_BangChamCong_LapBang");
            sbtnMayCC.Text = BienTc.rm.GetString("frmNS_BangChamCong_MayCC");
            sbtnXoa.Text = BienTc.rm.GetString("sbtnXoa");
            sbtnDong.Text = BienTc.rm.GetString("sbtnThoat");
        }

        /// <summary>Bang cham cong cua thang, nam va bo phan dang chon; chi hien cac ngay cua thang.</summary>
        private void loadData()
        {
            // Skipped during form load and for a year below 1900, so a half-typed year does not
            // query.
            if (isLoad || nam < 1900) return;
            gcCC.DataSource = cc_bll.loadAllChamCong(thang, nam, ma_bp, conn);
            int soNgay = DateTime.DaysInMonth(nam, thang);
            // Days 1 to 28 exist in every month, so only 29 to 31 change; February 2023 has 28
            // days and hides all three.
            for (int i = 29; i <= 31; i++)
                gvwCC.Columns["Ngay" + i].Visible = i <= soNgay;
        }

        private void cbbThang_SelectedIndexChanged(object sender, EventArgs e)
        {
            loadData();
        }

        private void txtNam_Leave(object sender, EventArgs e)
        {
            loadData();
        }

        /// <summary>
        /// Lap bang cho moi nhan vien: so ngay lam viec la cac ngay tru chu nhat. Bang da co thi hoi
        /// lam lai tu dau (Yes) hay chi them nhan vien chua co (No).
        /// </summary>
        private void sbtnLapBang_Click(object sender, EventArgs e)
        {
            try
            {
                bool isBosung = false;
                // The existence check passes an empty department, so it looks at the whole month
                // rather than the department shown.
                if (cc_bll.Existed_Chamcong(thang, nam, "", conn))
                {
                    DialogResult kq = XtraMessageBox.Show(BienTc.rm.GetString("frmNS_BangChamCong_LamLai"), this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    if (kq == DialogResult.Cancel) return;
                    // Yes rebuilds the sheet (isBosung false); No only adds staff not yet in it.
                    isBosung = kq == DialogResult.No;
                }
                // Working days are the days of the month minus Sundays: June 2024 has 30 days and
                // 5 Sundays, so lam_CC gets 25 and 5.
                int soNgay = DateTime.DaysInMonth(nam, thang), chuNhat = 0;
                for (int i = 1; i <= soNgay; i++)
                    if (new DateTime(nam, thang, i).DayOfWeek == DayOfWeek.Sunday) chuNhat++;
                cc_bll.lam_CC(isBosung, thang, nam, soNgay - chuNhat, chuNhat, conn);
                App_LogDAO.InsertApp_Log(this.Text, "Lập bảng chấm công tháng " + thang + "/" + nam, "", "", "", "NHÂN SỰ", "THEM", conn);
                loadData();
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        /// <summary>Lay cac lan cham tu may cham cong va danh dau vao bang cua thang.</summary>
        private void sbtnMayCC_Click(object sender, EventArgs e)
        {
            Waiting_Chamcong w = new Waiting_Chamcong(BienTc.rm.GetString("Waiting3_chamcong_xl") + thang + "/" + nam, BienTc.rm.GetString("Waiting3_chamcong"), 0, conn);
            w.thang = thang;
            w.nam = nam;
            // The overwrite choice is passed on, and ShowDialog blocks until the import window
            // closes, so the reload afterwards sees its result.
            w.isGhiDe = chkGhiDe.Checked;
            w.ShowDialog();
            loadData();
        }

        private void sbtnXoa_Click(object sender, EventArgs e)
        {
            if (CommonFunctions.thongBao(BienTc.rm.GetString("sys_delete"), (int)MessageQuestion.YesNo) != DialogResult.Yes) return;
            try
            {
                // No department is passed to the delete, only the month and year.
                cc_bll.deleteTableChamCong("ChamCong", thang, nam, conn);
                App_LogDAO.InsertApp_Log(this.Text, "Xóa bảng chấm công tháng " + thang + "/" + nam, "", "", "", "NHÂN SỰ", "XOA", conn);
                loadData();
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        private void gvwCC_ShownEditor(object sender, EventArgs e)
        {
            DataRow dr = gvwCC.GetFocusedDataRow();
            // Reads the focused row before the edit is committed, so the old mark can be logged.
            gtcu = dr == null ? "" : dr[gvwCC.FocusedColumn.FieldName].ToString();
        }

        private void gvwCC_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                DataRow dr = gvwCC.GetFocusedDataRow();
                if (dr == null) return;
                // Writes only the edited day column, for the row matched by its ID.
                CommonFunctions.updateRowValue("ChamCong", e.Column.FieldName, "Where ID =" + dr["ID"].ToString(), e.Value, conn);
                // The log records gtcu as the old value, and an empty string as the new value when
                // it is null.
                App_LogDAO.InsertApp_Log(this.Text, "Chấm công " + dr["Ma_dt"] + " ngày " + e.Column.Caption + "/" + thang + "/" + nam, gtcu, e.Value == null ? "" : e.Value.ToString(), "", "NHÂN SỰ", "SUA", conn);
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        private void sbtnDong_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
