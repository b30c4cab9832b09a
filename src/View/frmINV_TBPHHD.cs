/*
 * Keeps issuance notices from TB_PHHoadon in a grid, writes each cell edit straight to its row by
 * ID, and prints the focused notice. A new notice gets the next STT and is prefilled from the unit
 * data of the working year and today's date. inLoaiHoadon is shared with frmINV_QDSDHD. It gathers
 * the company block and the rows of each public Vconfig template marked DK = 1, and adds a count
 * and a from-date to each row. It returns a rptChungtu with fixed columns, captions and widths,
 * and the caller supplies the title, header lines and signer.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using MIVAVEL.Bean;
using MIVAVEL.Dal;
using MIVAVEL.Reports;
using MIVAVEL.utilities;

namespace MIVAVEL.View
{
    /// <summary>
    /// Thong bao phat hanh hoa don (mnInv_PH): the notices of invoice issuance (table TB_PHHoadon,
    /// made by CreateTable_BLL.createtbl_TB_PHHoadon: number, company, content, date, signer and
    /// title, issued or not), edited in the grid; a notice prints with the invoice types in use
    /// (Report_DAL.reportDM_Hoadon of each Vconfig row) starting from its date.
    /// </summary>
    public partial class frmINV_TBPHHD : XtraForm
    {
        private SqlConnection conn;
        private const string BANG = "TB_PHHoadon";

        public frmINV_TBPHHD(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }

        private void frmINV_TBPHHD_Load(object sender, EventArgs e)
        {
            this.Text = BienTc.rm.GetString("mnInv_PH");
            colSTT.Caption = BienTc.rm.GetString("gcSTT");
            colNoi_dung.Caption = BienTc.rm.GetString("evlog_noidung");
            colNgayPH.Caption = BienTc.rm.GetString("tb_ngay");
            colNguoiky.Caption = BienTc.rm.GetString("tb_nguoiky");
            colChucvu.Caption = BienTc.rm.GetString("frmOptions_lblChucDanh").TrimEnd(':');
            colisPhathanh.Caption = BienTc.rm.GetString("tb_daPH");
            sbtnThem.Text = BienTc.rm.GetString("sbtnThem");
            sbtnXoa.Text = BienTc.rm.GetString("sbtnXoa");
            sbtnIn.Text = BienTc.rm.GetString("inv_in");
            sbtnThoat.Text = BienTc.rm.GetString("sbtnThoat");
            // The issued flag is shown with a check box editor, which is registered in the grid's
            // repository before the column is given it.
            DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chk = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            gcTB.RepositoryItems.Add(chk);
            colisPhathanh.ColumnEdit = chk;
            try
            {
                // The table is created on first use, so the list can load even on a database that
                // has never had notices.
                if (!CommonFunctions.TableExisted(BANG, conn)) new CreateTable_BLL().createtbl_TB_PHHoadon(BANG, conn);
                napDS();
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        private void napDS()
        {
            gcTB.DataSource = CommonFunctions.loadDataTable("SELECT * FROM " + BANG + " WHERE isPublic = 1 ORDER BY STT", conn);
        }

        private void sbtnThem_Click(object sender, EventArgs e)
        {
            try
            {
                DONVI dv = new DonVi_BLL().loadAll2(BienTc.namLamViec, conn);
                // MAX(STT) is taken over the whole table without an isPublic filter; for example,
                // a maximum of 7 gives the new notice 8. An empty table has no maximum, and both
                // null and a database null reach Parse as empty text.
                object stt = CommonFunctions.getCellValue("SELECT MAX(STT) FROM " + BANG, conn);
                SqlCommand cmd = new SqlCommand("INSERT INTO " + BANG + " (STT, TenCTy, Noi_dung, NgayPH, Nguoiky, Chucvu, isPhathanh, isPublic) VALUES (@STT, @TenCTy, @Noi_dung, @NgayPH, @Nguoiky, @Chucvu, 0, 1)", conn);
                cmd.Parameters.AddWithValue("@STT", (int)CommonFunctions.Parse((stt ?? "").ToString(), DataType.intType) + 1);
                cmd.Parameters.AddWithValue("@TenCTy", dv.Ten_dv);
                // The content starts from the tb_noidung resource text; the signer and title come
                // from the unit's director and Chucvu, and a missing title is stored as empty
                // text.
                cmd.Parameters.AddWithValue("@Noi_dung", BienTc.rm.GetString("tb_noidung"));
                cmd.Parameters.AddWithValue("@NgayPH", DateTime.Today);
                cmd.Parameters.AddWithValue("@Nguoiky", dv.GiamDoc);
                cmd.Parameters.AddWithValue("@Chucvu", dv.Chucvu ?? "");
                cmd.ExecuteNonQuery();
                App_LogDAO.InsertApp_Log("Thông báo phát hành hóa đơn", "Thêm thông báo", "", "", "frmINV_TBPHHD", "HÓA ĐƠN", "THEM", conn);
                napDS();
                // The new notice has the highest STT and the list is sorted by STT, so the last
                // grid row is the one just added.
                gvTB.MoveLast();
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        private void gvTB_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            DataRow r = gvTB.GetDataRow(e.RowHandle);
            if (r == null) return;
            try
            {
                CommonFunctions.updateRowValue(BANG, e.Column.FieldName, "WHERE ID = " + (int)r["ID"], e.Value, conn);
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
                // After a failed write the list is reloaded, so the grid drops the rejected value.
                napDS();
            }
        }

        private void sbtnXoa_Click(object sender, EventArgs e)
        {
            DataRow r = gvTB.GetFocusedDataRow();
            if (r == null || CommonFunctions.thongBao(BienTc.rm.GetString("sys_delete"), (int)MessageQuestion.YesNo) != DialogResult.Yes) return;
            try
            {
                // The row is removed by its ID through deleteRestoreRow, and the grid is reloaded.
                CommonFunctions.deleteRestoreRow(BANG, "ID", r["ID"].ToString(), false, false, conn);
                napDS();
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        private void sbtnIn_Click(object sender, EventArgs e)
        {
            DataRow r = gvTB.GetFocusedDataRow();
            if (r == null) return;
            try
            {
                DONVI dv = new DonVi_BLL().loadAll2(BienTc.namLamViec, conn);
                // The date is formatted as day/month/year for the header and for each invoice type
                // row; a missing date leaves both empty.
                string ngayPH = r["NgayPH"] == DBNull.Value ? "" : ((DateTime)r["NgayPH"]).ToString("dd/MM/yyyy");
                // The company name comes from the notice row, and the tax code and address come
                // from the current unit data; the address label has its (*) marker removed before
                // use.
                string[] dau = {
                    BienTc.rm.GetString("frmOptions_lblTenSD") + " " + r["TenCTy"],
                    BienTc.rm.GetString("lblMST") + " " + dv.MST + "          " + BienTc.rm.GetString("frmOptions_lblDCTruSo").Replace("(*)", "").Trim() + " " + dv.Dia_chi,
                    r["Noi_dung"].ToString(),
                    BienTc.rm.GetString("tb_ngay") + ": " + ngayPH };
                // Title and signer name are joined with a space and trimmed, so a missing title
                // leaves no leading space.
                new frmBAOCAO(inLoaiHoadon(BienTc.rm.GetString("tb_tieude"), dau, new[] { (r["Chucvu"].ToString() + " " + r["Nguoiky"]).Trim() }, ngayPH, conn)).ShowDialog();
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        /// <summary>
        /// A report of the invoice types in use (each Vconfig row in use through
        /// Report_DAL.reportDM_Hoadon) under a title and header lines: name, form, serial,
        /// quantity, from and to number and, when given, the date they are used from.
        /// </summary>
        internal static rptChungtu inLoaiHoadon(string tieude, string[] dau, string[] kyten, string tuNgay, SqlConnection conn)
        {
            Report_DAL rd = new Report_DAL();
            dsReport ds = new dsReport();
            // The company block is loaded into table rptDonVi of the same data set and is later
            // passed to the report as its company data.
            ds = new Report_BLL().reportDungChung(ds, "proc_baocao_Company_get_congchuoi", "rptDonVi", conn);
            // Each public template with DK = 1 adds its rows to ds.DM_Hoadon, in ID order.
            foreach (DataRow v in CommonFunctions.loadDataTable("SELECT ID FROM Vconfig WHERE DK = 1 AND isPublic = 1 ORDER BY ID", conn).Rows)
                rd.reportDM_Hoadon(ds, (int)v["ID"], conn);
            DataTable bang = ds.DM_Hoadon;
            // SoLuong and TuNgay are added only when DM_Hoadon doesn't already define them, so a
            // data set that has them doesn't raise a duplicate-column error.
            if (!bang.Columns.Contains("SoLuong")) bang.Columns.Add("SoLuong", typeof(int));
            if (!bang.Columns.Contains("TuNgay")) bang.Columns.Add("TuNgay", typeof(string));
            foreach (DataRow r in bang.Rows)
            {
                int tu, den;
                // SoLuong counts the numbers from Tu to Den inclusive, so Tu 1 and Den 50 give 50.
                // It stays empty when either value isn't a whole number or Den is below Tu.
                if (int.TryParse(r["Tu"].ToString(), out tu) && int.TryParse(r["Den"].ToString(), out den) && den >= tu) r["SoLuong"] = den - tu + 1;
                // Every row gets the same from-date text, which can be empty.
                r["TuNgay"] = tuNgay;
            }
            // The field, caption and width arrays line up by position, one entry per report
            // column; the widths are relative sizes.
            return new rptChungtu(tieude, ds.Tables["rptDonVi"], dau, bang,
                new[] { "LoaiHD", "MauHD", "KHieu", "SoLuong", "Tu", "Den", "TuNgay" },
                new[] { BienTc.rm.GetString("frm_HDCfg_gcLoaiHD"), BienTc.rm.GetString("inv_mau"), BienTc.rm.GetString("inv_kyhieu"), BienTc.rm.GetString("inv_soluong"),
                    BienTc.rm.GetString("inv_tuso"), BienTc.rm.GetString("inv_denso"), BienTc.rm.GetString("inv_tungay") },
                new[] { 2.2f, 1.4f, 1f, 0.8f, 0.9f, 0.9f, 1.1f }, "SoLuong", kyten);
        }

        private void sbtnThoat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
