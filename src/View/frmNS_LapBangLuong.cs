/*
 * Builds and shows the payroll for one month of the working year. The month picker drives tuNgay,
 * the first day of that month, and every action covers tuNgay to the last day of the month.
 * Changing the month reloads the grid from Report_BLL.loadBangluong. Building the payroll calls
 * lapBangLuong, logs the staff count it returns and reloads. An edited cell is first saved through
 * DanhMucLuoi.sua, then the row is worked out again by tinhDong, and the grid reloads with the
 * same position focused.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using MIVAVEL.Bean;
using MIVAVEL.Dal;
using MIVAVEL.Reports;

namespace MIVAVEL.View
{
    /// <summary>
    /// Lap bang luong (MDI child, Name = class name for frmMain.reloadForm): the payroll of a
    /// month of the working year, built for the staff (NhanVien_BLL.lapBangLuong) and read back
    /// through Report_BLL.loadBangluong with totals; the amounts entered by hand (meals,
    /// commission, piece-rate and overtime pay, bonus, fines, advance, days worked) work the row
    /// out again; In shows the payroll sheet (rptBangLuongPRIRITIX).
    /// </summary>
    public partial class frmNS_LapBangLuong : XtraForm
    {
        private SqlConnection conn;
        private NhanVien_BLL nhanvien_bll = new NhanVien_BLL();

        public frmNS_LapBangLuong(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }

        /// <summary>
        /// First day of the chosen month in the working year; the end used below is one month later
        /// minus a day, so February 2024 gives 1 to 29 February.
        /// </summary>
        private DateTime tuNgay { get { return new DateTime(BienTc.namLamViec, cbThang.SelectedIndex + 1, 1); } }

        private void frmNS_LapBangLuong_Load(object sender, EventArgs e)
        {
            DanhMucLuoi.ngonNgu(this, "frmNS_LapBangLuong", gvwBL, sbtnLap, sbtnIn, sbtnThoat);
            lblThang.Text = BienTc.rm.GetString("tl_thang");
            try
            {
                // A failure here is only reported; the month is still set below, and that triggers
                // the first load.
                nhanvien_bll.taoCauHinh(conn);
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
            // A working month outside 1 to 12 falls back to today's month.
            cbThang.SelectedIndex = (BienTc.mThang >= 1 && BienTc.mThang <= 12 ? BienTc.mThang : DateTime.Today.Month) - 1;
        }

        private void loadData()
        {
            try
            {
                dsReport ds = new Report_BLL().loadBangluong(new dsReport(), tuNgay, tuNgay.AddMonths(1).AddDays(-1), "", conn);
                gcBL.DataSource = ds.rptBangluong_PRIRITIX;
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        private void cbThang_SelectedIndexChanged(object sender, EventArgs e)
        {
            loadData();
        }

        private void sbtnLap_Click(object sender, EventArgs e)
        {
            try
            {
                int n = nhanvien_bll.lapBangLuong(tuNgay.Month, tuNgay.Year, conn);
                App_LogDAO.InsertApp_Log(this.Text, "Lập bảng lương tháng " + tuNgay.Month + "/" + tuNgay.Year + ": " + n + " nhân viên", "", "", "", "TIỀN LƯƠNG", "TD", conn);
                loadData();
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        private void sbtnIn_Click(object sender, EventArgs e)
        {
            try
            {
                new frmBAOCAO(new rptBangLuongPRIRITIX(tuNgay, tuNgay.AddMonths(1).AddDays(-1), "", "", conn)).Show();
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

        private void gvwBL_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            DataRow r = gvwBL.GetDataRow(e.RowHandle);
            // Stops when the row is gone or sua returns false, so tinhDong only runs after the
            // value has been saved.
            if (r == null || !DanhMucLuoi.sua(gvwBL, e, "BangLuong", loadData, conn)) return;
            try
            {
                nhanvien_bll.tinhDong((int)CommonFunctions.Parse(r["ID"].ToString(), DataType.intType), conn);
                // The row handle is kept because loadData rebinds the grid; focus goes back to the
                // same position, which is the same row only while the order stays unchanged.
                int dong = e.RowHandle;
                loadData();
                gvwBL.FocusedRowHandle = dong;
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }
    }
}
