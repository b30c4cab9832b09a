/*
 * Builds the invoice-usage report for a date range, then shows or prints it. On load it defaults
 * the range to the current quarter of the working year and fills the grid. Each load builds a
 * fresh dsReport, reads the invoice types from the settings, then scans the period's numbered
 * invoices once, grouping them by form and serial into the table kept in bang. Printing reuses
 * bang, so it shows the last load and does nothing before one.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using MIVAVEL.Bean;
using MIVAVEL.Dal;
using MIVAVEL.Reports;

namespace MIVAVEL.View
{
    /// <summary>
    /// Bao cao tinh hinh su dung hoa don (mnFRept_BCSDHD): for each invoice form and serial, the
    /// invoices numbered in the period (lstHoadon): the first and last number, how many were used
    /// and how many of them were cancelled or deleted; the names of the types come from the
    /// invoice settings (Report_DAL.reportDM_Hoadon of each Vconfig row). Shown in the grid
    /// (table BCSDHD) and printed.
    /// </summary>
    public partial class frmBaoCaoHD : XtraForm
    {
        private SqlConnection conn;
        /// <summary>
        /// The table last bound to the grid; it stays null until a load reaches it, which the print
        /// handler checks.
        /// </summary>
        private DataTable bang;
        /// <summary>Invoice states that take the number out of use: cancelled, deleted.</summary>
        private static readonly int[] huy = { 3, 16 };

        public frmBaoCaoHD(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }

        private void frmBaoCaoHD_Load(object sender, EventArgs e)
        {
            this.Text = BienTc.rm.GetString("mnFRept_BCSDHD");
            lblTu.Text = BienTc.rm.GetString("evlog_tu");
            lblDen.Text = BienTc.rm.GetString("evlog_den");
            colLoaiHD.Caption = BienTc.rm.GetString("frm_HDCfg_gcLoaiHD");
            colMau.Caption = BienTc.rm.GetString("inv_mau");
            colKyHieu.Caption = BienTc.rm.GetString("inv_kyhieu");
            colTuSo.Caption = BienTc.rm.GetString("inv_tuso");
            colDenSo.Caption = BienTc.rm.GetString("inv_denso");
            colSuDung.Caption = BienTc.rm.GetString("bc_sudung");
            colHuy.Caption = BienTc.rm.GetString("bc_huy");
            sbtnXem.Text = BienTc.rm.GetString("evlog_nap");
            sbtnIn.Text = BienTc.rm.GetString("inv_in");
            sbtnThoat.Text = BienTc.rm.GetString("sbtnThoat");
            // Quarter index 0 to 3 from today's month, e.g. August (8) gives (8 - 1) / 3 = 2. The
            // year comes from namLamViec, not from today.
            int quy = (DateTime.Today.Month - 1) / 3;
            int nam = BienTc.namLamViec;
            deTu.DateTime = new DateTime(nam, quy * 3 + 1, 1);
            // End of the quarter is three months on minus one day, so a July start ends on the
            // last day of September.
            deDen.DateTime = deTu.DateTime.AddMonths(3).AddDays(-1);
            napBC();
        }

        /// <summary>The usage of each form and serial in the period into ds.BCSDHD.</summary>
        private void napBC()
        {
            try
            {
                // A new dataset each time, so the columns added below never clash with those of an
                // earlier load.
                dsReport ds = new dsReport();
                Report_DAL rd = new Report_DAL();
                foreach (DataRow v in CommonFunctions.loadDataTable("SELECT ID FROM Vconfig WHERE isPublic = 1 ORDER BY ID", conn).Rows)
                    rd.reportDM_Hoadon(ds, (int)v["ID"], conn);
                bang = ds.BCSDHD;
                // BCSDHD gets its columns here. TuSo and DenSo are text, so numbers are shown
                // exactly as stored.
                foreach (string c in new[] { "LoaiHD", "Mau", "KyHieu", "TuSo", "DenSo" }) bang.Columns.Add(c, typeof(string));
                bang.Columns.Add("SuDung", typeof(int));
                bang.Columns.Add("Huy", typeof(int));
                SqlCommand cmd = new SqlCommand("SELECT Mau, KyHieu, SoHDon, isTThaiHD FROM lstHoadon WHERE isPublic = 1 AND Ngay >= @tu AND Ngay < @den ORDER BY Mau, KyHieu, SoHDon", conn);
                cmd.Parameters.AddWithValue("@tu", deTu.DateTime.Date);
                // The end bound is the day after deDen with a strict less-than, so invoices at any
                // time on the last day are counted.
                cmd.Parameters.AddWithValue("@den", deDen.DateTime.Date.AddDays(1));
                DataTable hd = new DataTable();
                new SqlDataAdapter(cmd).Fill(hd);
                foreach (DataRow h in hd.Rows)
                {
                    int so;
                    // Rows whose number is empty, not an integer or not positive are left out of
                    // every count.
                    if (!int.TryParse(h["SoHDon"].ToString(), out so) || so <= 0) continue;
                    string mau = h["Mau"].ToString(), kh = h["KyHieu"].ToString();
                    // Finds the row for this form and serial. Quotes are doubled so the filter
                    // string stays valid.
                    DataRow[] f = bang.Select("Mau = '" + mau.Replace("'", "''") + "' AND KyHieu = '" + kh.Replace("'", "''") + "'");
                    DataRow r = f.Length > 0 ? f[0] : null;
                    if (r == null)
                    {
                        r = bang.NewRow();
                        r["Mau"] = mau;
                        r["KyHieu"] = kh;
                        // The type name is looked up by serial alone, and only when the settings
                        // table has a KHieu column; otherwise it stays empty.
                        DataRow[] loai = ds.DM_Hoadon.Columns.Contains("KHieu") ? ds.DM_Hoadon.Select("KHieu = '" + kh.Replace("'", "''") + "'") : new DataRow[0];
                        r["LoaiHD"] = loai.Length > 0 ? loai[0]["LoaiHD"] : "";
                        // A new group starts with this invoice as both first and last number and
                        // with zero counts, which the lines below then raise.
                        r["TuSo"] = r["DenSo"] = h["SoHDon"];
                        r["SuDung"] = r["Huy"] = 0;
                        bang.Rows.Add(r);
                    }
                    // Numbers are compared as integers but the stored text is kept. Numbers 5, 3
                    // and 9 give TuSo 3 and DenSo 9 in whatever order they arrive.
                    if (so < int.Parse(r["TuSo"].ToString())) r["TuSo"] = h["SoHDon"];
                    if (so > int.Parse(r["DenSo"].ToString())) r["DenSo"] = h["SoHDon"];
                    // Every numbered invoice counts as used, cancelled or not. If 9 in that
                    // example is cancelled, it gives SuDung 3 and Huy 1.
                    r["SuDung"] = (int)r["SuDung"] + 1;
                    if (Array.IndexOf(huy, (int)CommonFunctions.Parse(h["isTThaiHD"].ToString(), DataType.intType)) >= 0) r["Huy"] = (int)r["Huy"] + 1;
                }
                gcBC.DataSource = bang;
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        private void sbtnXem_Click(object sender, EventArgs e)
        {
            // A reversed range is rejected, and the previous result stays on screen.
            if (deTu.DateTime > deDen.DateTime)
            {
                CommonFunctions.thongBao(BienTc.rm.GetString("sys_month_invalid"), NOTIFY.LOI);
                return;
            }
            napBC();
        }

        private void sbtnIn_Click(object sender, EventArgs e)
        {
            if (bang == null) return;
            try
            {
                // The company header is read by the stored procedure into table rptDonVi of a
                // fresh dataset.
                dsReport ds = new Report_BLL().reportDungChung(new dsReport(), "proc_baocao_Company_get_congchuoi", "rptDonVi", conn);
                string[] dau = { BienTc.rm.GetString("lblMST") + " " + BienTc.MST_DV, BienTc.rm.GetString("evlog_tu") + " " + deTu.Text + "   " + BienTc.rm.GetString("evlog_den") + " " + deDen.Text };
                // The field list, captions and relative widths are matched by position, so a
                // change to one must be made to all three.
                new frmBAOCAO(new rptChungtu(BienTc.rm.GetString("mnFRept_BCSDHD").ToUpper(), ds.Tables["rptDonVi"], dau, bang,
                    new[] { "LoaiHD", "Mau", "KyHieu", "TuSo", "DenSo", "SuDung", "Huy" },
                    new[] { colLoaiHD.Caption, colMau.Caption, colKyHieu.Caption, colTuSo.Caption, colDenSo.Caption, colSuDung.Caption, colHuy.Caption },
                    new[] { 2f, 1.3f, 1f, 1f, 1f, 0.9f, 0.9f }, "SuDung", new[] { BienTc.rm.GetString("replblNguoilap"), BienTc.rm.GetString("qd_giamdoc").TrimEnd(':') })).ShowDialog();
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
