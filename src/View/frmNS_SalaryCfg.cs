using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using MIVAVEL.Bean;

namespace MIVAVEL.View
{
    /// <summary>
    /// Thiet lap tien luong: the payroll settings that frmNS_LapBangLuong works with
    /// (NhanVien_DAL): the employee's insurance and union-fee rates and the standard working days
    /// (LuongCFG), and the income-tax tables (SCfg_TNCN: from a date, the personal deduction and
    /// the upper ends of the brackets); a new tax table is added or removed.
    /// </summary>
    public partial class frmNS_SalaryCfg : XtraForm
    {
        private SqlConnection conn;

        public frmNS_SalaryCfg(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }

        private void frmNS_SalaryCfg_Load(object sender, EventArgs e)
        {
            DanhMucLuoi.ngonNgu(this, "frmNS_SalaryCfg", gvwCFG, sbtnThem, sbtnXoa, sbtnThoat);
            foreach (GridColumn c in gvwTNCN.Columns) c.Caption = BienTc.rm.GetString("frmNS_SalaryCfg_" + c.FieldName);
            grpCFG.Text = BienTc.rm.GetString("frmNS_SalaryCfg_CFG");
            grpTNCN.Text = BienTc.rm.GetString("frmNS_SalaryCfg_TNCN");
            try
            {
                new NhanVien_BLL().taoCauHinh(conn);
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
            loadData();
        }

        private void loadData()
        {
            try
            {
                gcCFG.DataSource = CommonFunctions.loadDataTable("SELECT * FROM LuongCFG WHERE isPublic = 1 ORDER BY ID", conn);
                gcTNCN.DataSource = CommonFunctions.loadDataTable("SELECT * FROM SCfg_TNCN WHERE isPublic = 1 ORDER BY Ngay", conn);
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        private void sbtnThem_Click(object sender, EventArgs e)
        {
            // A new tax table starts as a copy of the one in force, from the first day of the working year
            DataRow r = gvwTNCN.GetFocusedDataRow();
            string[] cot = { "Ngay", "DM", "M1", "M2", "M3", "M4", "M5", "M6", "M7", "isPublic" };
            object[] gtri = new object[cot.Length];
            gtri[0] = new DateTime(BienTc.namLamViec, 1, 1);
            for (int i = 1; i < cot.Length - 1; i++) gtri[i] = r == null ? 0m : (decimal)CommonFunctions.Parse(r[cot[i]].ToString(), DataType.decimalType);
            gtri[cot.Length - 1] = true;
            DanhMucLuoi.them(this, gvwTNCN, "SCfg_TNCN", cot, gtri, colTNCN_Ngay, loadData, conn);
        }

        private void sbtnXoa_Click(object sender, EventArgs e)
        {
            DanhMucLuoi.xoa(this, gvwTNCN, "SCfg_TNCN", loadData, conn);
        }

        private void sbtnThoat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void gvwCFG_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            DanhMucLuoi.sua(gvwCFG, e, "LuongCFG", loadData, conn);
        }

        private void gvwTNCN_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            DanhMucLuoi.sua(gvwTNCN, e, "SCfg_TNCN", loadData, conn);
        }
    }
}
