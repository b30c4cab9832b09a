/*
 * Serves two modes, chosen by loai. Load sets which controls and columns show, creates DMCongno
 * when it is missing, and fills both account lists from one query. In setup mode loadData lists
 * the customers, and every edited cell is written straight to DMCongno, creating the customer's
 * row on its first edit. In processing mode the filter reloads the report list. The process button
 * recomputes debt and age for every limited customer on account BienTc.TK_CNO, stores them with
 * the over-limit mark, and reloads the list. sbtnLuuTK_Click is what changes BienTc.TK_CNO.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using MIVAVEL.Bean;
using MIVAVEL.Dal;
using MIVAVEL.Reports;
using MIVAVEL.utilities;

namespace MIVAVEL.View
{
    /// <summary>
    /// Cong no khach hang. loai 1 (thiet lap): the receivables and payment accounts (settings row
    /// "DMCNO", read by frmMain at start) and each customer's limits in DMCongno: amount (DMTien,
    /// allowance CPTien), age in days (DMTuoi, allowance CPTuoi) and payment term (HanTT).
    /// loai 2 (xu ly): works out each limited customer's debt today (NowTien, the closing balance
    /// on the receivables account) and its age (NowTuoi, days since the oldest debit the credits
    /// have not yet covered), marks those over a limit (Xuly), and lists them through
    /// Report_BLL.loadData_CNO (0 in debt, 1 over a limit, 2 marked, 3 all).
    /// </summary>
    public partial class frmDMCNo : XtraForm
    {
        private SqlConnection conn;
        /// <summary>
        /// 1 means setup; any other value means processing.
        /// </summary>
        private int loai;
        private Repcfg_BLL repcfg_bll = new Repcfg_BLL();

        public frmDMCNo(int loai, SqlConnection conn)
        {
            InitializeComponent();
            this.loai = loai;
            this.conn = conn;
        }

        private void frmDMCNo_Load(object sender, EventArgs e)
        {
            DanhMucLuoi.ngonNgu(this, loai == 1 ? "mnuDulieu_TLCNO" : "mnuDulieu_doCNO", gvwDM, sbtnLuuTK, sbtnXuly, sbtnThoat);
            lblTK.Text = BienTc.rm.GetString("frmDMCNo_TK");
            lblTT.Text = BienTc.rm.GetString("frmDMCNo_TT");
            for (int i = 0; i < 4; i++) cbLoc.Properties.Items.Add(BienTc.rm.GetString("frmDMCNo_Loc" + i));
            bool thietlap = loai == 1;
            // Chained assignment: in setup the payment account and the save button are shown and
            // the receivables account is editable. In processing the receivables account is only
            // displayed.
            lblTT.Visible = lueTT.Visible = sbtnLuuTK.Visible = lueTK.Enabled = thietlap;
            cbLoc.Visible = sbtnXuly.Visible = !thietlap;
            // The filter and the process button move into the place of the payment-account
            // controls hidden in this mode.
            cbLoc.Left = lblTT.Left;
            sbtnXuly.Left = cbLoc.Right + 10;
            foreach (string cot in new[] { "NowTien", "NowTuoi", "Xuly" }) gvwDM.Columns[cot].Visible = !thietlap;
            foreach (string cot in new[] { "CPTien", "CPTuoi", "HanTT" }) gvwDM.Columns[cot].Visible = thietlap;
            // Processing mode makes the grid read-only; the cell handler also returns unless loai
            // is 1.
            if (!thietlap) foreach (DevExpress.XtraGrid.Columns.GridColumn c in gvwDM.Columns) c.OptionsColumn.AllowEdit = false;
            try
            {
                // Created on first use, before any query here reads it.
                if (!CommonFunctions.TableExisted("DMCongno", conn)) new CreateTable_BLL().createDMCNo(conn);
                DataTable tk = new BangTK_BLL().loadTK2cbb(10, "", conn);
                lueTK.Properties.DataSource = tk;
                // A copy, so each lookup editor has its own table.
                lueTT.Properties.DataSource = tk.Copy();
                lueTK.Properties.ValueMember = lueTT.Properties.ValueMember = "SO_TK";
                lueTK.Properties.DisplayMember = lueTT.Properties.DisplayMember = "TEN";
                // Preselects the accounts currently held in BienTc.
                lueTK.EditValue = BienTc.TK_CNO;
                lueTT.EditValue = BienTc.TK_TTTM;
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
            // In processing, setting index 1 raises cbLoc_SelectedIndexChanged, so the list first
            // opens on customers over a limit.
            if (thietlap) loadData();
            else cbLoc.SelectedIndex = 1;
        }

        /// <summary>Thiet lap: every customer with its limits (the DMCongno row, when it has one).</summary>
        private void loadData()
        {
            // The LEFT JOIN keeps customers with no limit row. Their c.ID comes back null, which
            // the cell handler reads as "no DMCongno row yet". Only LoaiNhom 0 rows are listed.
            DanhMucLuoi.nap(gcDM, "SELECT k.ID AS ID_KH, k.Ma_dt, k.Ten_dt, c.ID, c.DMTien, c.CPTien, c.DMTuoi, c.CPTuoi, c.HanTT"
                + " FROM DSKH k LEFT JOIN DMCongno c ON c.ID_KH = k.ID AND c.isPublic = 1 WHERE k.isPublic = 1 AND k.LoaiNhom = 0 ORDER BY k.Ma_dt", conn);
        }

        private void sbtnLuuTK_Click(object sender, EventArgs e)
        {
            try
            {
                string tk = lueTK.EditValue == null ? "" : lueTK.EditValue.ToString();
                string tt = lueTT.EditValue == null ? "" : lueTT.EditValue.ToString();
                // Saved in the settings row "DMCNO", then copied into BienTc so the next
                // processing run uses the new accounts without a restart.
                repcfg_bll.Xuly_rep_chung("DMCNO", "", tk, tt, "", conn);
                BienTc.TK_CNO = tk;
                BienTc.TK_TTTM = tt;
                CommonFunctions.thongBao(BienTc.rm.GetString("sys_ProgressBar_Done"), NOTIFY.MACDINH);
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        private void gvwDM_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            DataRow r = gvwDM.GetDataRow(e.RowHandle);
            // Edits are ignored outside setup mode.
            if (r == null || loai != 1) return;
            try
            {
                // A blank or cleared cell is stored as 0 rather than as an empty string.
                object gtri = e.Value == null || e.Value.ToString().Trim() == "" ? (object)0 : e.Value;
                // A customer's first limit: the others start at 0 (the lists compare their sums)
                if (r["ID"] == DBNull.Value)
                    r["ID"] = CommonFunctions.insertRow("DMCongno", new[] { "ID_KH", "DMTien", "CPTien", "DMTuoi", "CPTuoi", "HanTT", "NowTien", "NowTuoi", "Xuly", "Loaidt", "Ngay", "isPublic" },
                        new object[] { r["ID_KH"], 0m, 0m, 0, 0, 0, 0m, 0, false, 0, DateTime.Today, true }, conn);
                // The grid field name is used as the DMCongno column name. The ID written back
                // into the grid row makes later edits update the same record.
                CommonFunctions.updateRowValue("DMCongno", e.Column.FieldName, "WHERE ID = " + (int)CommonFunctions.Parse(r["ID"].ToString(), DataType.intType), gtri, conn);
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
                // Reloads so the grid shows what the database really holds after a failed write.
                loadData();
            }
        }

        private void cbLoc_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The filter index 0 to 3 is passed to loadData_CNO unchanged.
                dsReport ds = new Report_BLL().loadData_CNO(new dsReport(), "TC", cbLoc.SelectedIndex, conn);
                gcDM.DataSource = ds.rptDMCNo;
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        private void sbtnXuly_Click(object sender, EventArgs e)
        {
            try
            {
                string tk = BienTc.TK_CNO;
                DateTime homnay = DateTime.Today;
                // Every public limit row of a public partner, whatever its LoaiNhom.
                DataTable dm = CommonFunctions.loadDataTable("SELECT c.ID, k.Ma_dt, c.DMTien, c.CPTien, c.DMTuoi, c.CPTuoi FROM DMCongno c INNER JOIN DSKH k ON k.ID = c.ID_KH"
                    + " WHERE c.isPublic = 1 AND k.isPublic = 1", conn);
                foreach (DataRow r in dm.Rows)
                {
                    string ma = r["Ma_dt"].ToString();
                    // The amount stored as NowTien and compared with the money limit, taken at
                    // today on account tk for this customer code.
                    decimal no = MIMETO_FNC.DUCK_DT(tk, homnay, ma, conn);
                    int tuoi = tuoiNo(tk, ma, homnay);
                    // Over when the debt is strictly above DMTien + CPTien, or the age is strictly
                    // above DMTuoi + CPTuoi. Example: with limits 100,000,000 and 10,000,000, a
                    // debt of 110,000,000 is not over but 110,000,001 is. A row still at its
                    // starting zeros is marked for any positive debt or any age above 0 days.
                    bool vuot = no > (decimal)CommonFunctions.Parse(r["DMTien"].ToString(), DataType.decimalType) + (decimal)CommonFunctions.Parse(r["CPTien"].ToString(), DataType.decimalType)
                        || tuoi > (int)CommonFunctions.Parse(r["DMTuoi"].ToString(), DataType.intType) + (int)CommonFunctions.Parse(r["CPTuoi"].ToString(), DataType.intType);
                    // One UPDATE per customer, with no enclosing transaction. An exception
                    // part-way leaves the earlier rows updated and skips the log and the refresh.
                    SqlCommand cmd = new SqlCommand("UPDATE DMCongno SET NowTien = @NowTien, NowTuoi = @NowTuoi, Xuly = @Xuly, Ngay = @Ngay WHERE ID = @ID", conn);
                    cmd.Parameters.AddWithValue("@NowTien", no);
                    cmd.Parameters.AddWithValue("@NowTuoi", tuoi);
                    cmd.Parameters.AddWithValue("@Xuly", vuot);
                    cmd.Parameters.AddWithValue("@Ngay", homnay);
                    cmd.Parameters.AddWithValue("@ID", r["ID"]);
                    // Makes sure conn is open before executing, since the calls above also use it.
                    CommonFunctions.openConn(conn);
                    cmd.ExecuteNonQuery();
                }
                App_LogDAO.InsertApp_Log(this.Text, "Xử lý công nợ " + dm.Rows.Count + " khách hàng", "", "", "", "CÔNG NỢ", "TD", conn);
                // Reloads the list with the filter currently chosen.
                cbLoc_SelectedIndexChanged(null, null);
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        /// <summary>
        /// Days from the oldest debit of the customer on account tk (brought forward in DMCNO_DK or
        /// posted) that its credits up to the day have not covered, to the day; 0 when all is paid.
        /// </summary>
        private int tuoiNo(string tk, string ma, DateTime ngay)
        {
            // Debits on the account or any sub-account (prefix match on TK_NO), oldest first. They
            // are the brought-forward rows not marked paid (isDaTT null or 0), which have no date
            // limit, plus posted debits up to the day.
            SqlCommand cmd = new SqlCommand("SELECT NGAYCT, TIEN FROM DMCNO_DK WHERE isPublic = 1 AND ISNULL(isDaTT, 0) = 0 AND LEFT(TK_NO, LEN(@TK)) = @TK AND MA_DT = @MA"
                + " UNION ALL SELECT NGAYCT, TIEN FROM CTGHISO WHERE isPublic = 1 AND LEFT(TK_NO, LEN(@TK)) = @TK AND MA_CTNO = @MA AND NGAYCT <= @Ngay ORDER BY NGAYCT", conn);
            cmd.Parameters.AddWithValue("@TK", tk);
            cmd.Parameters.AddWithValue("@MA", ma);
            cmd.Parameters.AddWithValue("@Ngay", ngay);
            DataTable no = new DataTable();
            CommonFunctions.openConn(conn);
            new SqlDataAdapter(cmd).Fill(no);
            // Total credits on the same account prefix for the customer, up to the day.
            cmd = new SqlCommand("SELECT SUM(TIEN) FROM CTGHISO WHERE isPublic = 1 AND LEFT(TK_CO, LEN(@TK)) = @TK AND MA_CTCO = @MA AND NGAYCT <= @Ngay", conn);
            cmd.Parameters.AddWithValue("@TK", tk);
            cmd.Parameters.AddWithValue("@MA", ma);
            cmd.Parameters.AddWithValue("@Ngay", ngay);
            object o = cmd.ExecuteScalar();
            decimal co = o == null ? 0 : (decimal)CommonFunctions.Parse(o.ToString(), DataType.decimalType);
            // Credits are used up against the debits oldest first. Example: credits 150, debits of
            // 100 on 1 Mar, 80 on 10 Mar and 50 on 20 Mar. After the first debit 50 remains; the
            // second takes it to -30, so the age counts from 10 Mar, which is 20 days on 30 Mar.
            foreach (DataRow r in no.Rows)
            {
                co -= (decimal)CommonFunctions.Parse(r["TIEN"].ToString(), DataType.decimalType);
                // Math.Max keeps the age at 0 when the first uncovered debit is dated after the
                // day, which can happen with the undated-limit brought-forward rows.
                if (co < 0) return Math.Max(0, (ngay - ((DateTime)r["NGAYCT"]).Date).Days);
            }
            // Reached when the credits cover every debit, or there are no debits.
            return 0;
        }

        private void sbtnThoat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
