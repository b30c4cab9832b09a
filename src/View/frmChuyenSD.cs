/*
 * Carries the closing position of a period from the open company database into another one picked
 * from the database list. The accept handler checks the target and the period, asks for
 * confirmation and opens a second connection to the target. It then runs the steps in a fixed
 * order: missing tables, account balances, per-account details, the two upDuDK updates, and last
 * the receivables by invoice. Data is read through the open connection and written through the
 * target one, which is always closed at the end; any failure is logged and reported.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIVAVEL.Bean;
using MIVAVEL.Dal;
using MIVAVEL.utilities;

namespace MIVAVEL.View
{
    /// <summary>
    /// Chuyen so du (mnSys_ChuyenSDCTT): carries the closing balances of a period of the open
    /// company database into another company database chosen from the list: the accounts' balances
    /// (from CDFS, as frmSYS_Next does for a new year), then with ChuyenSD_DAL the details of the
    /// accounts that keep them (partners, stock, foreign currency, fixed assets, tools) and, when
    /// asked, the open receivables by invoice (DMCNO_DK).
    /// </summary>
    public partial class frmChuyenSD : XtraForm
    {
        private SqlConnection conn;
        private ChuyenSD_DAL chuyensd = new ChuyenSD_DAL();

        public frmChuyenSD(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }

        private void frmChuyenSD_Load(object sender, EventArgs e)
        {
            RefreshNgonNgu();
            txtNguon.Text = BienTc.csdl_des;
            DataTable dbs = xmlTools.xmlRead_DB(BienTc.dbs_xml_file, true);
            // The open database is removed from the list, so it cannot be picked as its own
            // target.
            foreach (DataRow r in dbs.Select("name = '" + BienTc.dbName.Replace("'", "''") + "'")) r.Delete();
            dbs.AcceptChanges();
            lueDich.Properties.DataSource = dbs;
            // The period defaults to the whole working year.
            deTu.DateTime = new DateTime(BienTc.namLamViec, 1, 1);
            deDen.DateTime = new DateTime(BienTc.namLamViec, 12, 31);
            chkTK.Checked = chkCT.Checked = chkCNO.Checked = true;
        }

        public void RefreshNgonNgu()
        {
            this.Text = BienTc.rm.GetString("csd_tieude");
            lblNguon.Text = BienTc.rm.GetString("csd_nguon");
            lblDich.Text = BienTc.rm.GetString("csd_dich");
            lblTu.Text = BienTc.rm.GetString("evlog_tu");
            lblDen.Text = BienTc.rm.GetString("evlog_den");
            chkTK.Text = BienTc.rm.GetString("csd_tk");
            chkCT.Text = BienTc.rm.GetString("csd_ct");
            chkCNO.Text = BienTc.rm.GetString("csd_cno");
            sbtnChapnhan.Text = BienTc.rm.GetString("sbtnChapNhan");
            sbtnThoat.Text = BienTc.rm.GetString("sbtnThoat");
        }

        private void sbtnChapnhan_Click(object sender, EventArgs e)
        {
            if (lueDich.EditValue == null || lueDich.EditValue.ToString() == "")
            {
                CommonFunctions.thongBao(BienTc.rm.GetString("csd_chondich"), NOTIFY.LOI);
                return;
            }
            if (deTu.DateTime > deDen.DateTime)
            {
                CommonFunctions.thongBao(BienTc.rm.GetString("sys_month_invalid"), NOTIFY.LOI);
                return;
            }
            string dich = lueDich.EditValue.ToString();
            // Nothing is written unless the user answers Yes.
            if (CommonFunctions.thongBao(BienTc.rm.GetString("csd_hoi") + " " + lueDich.Text + "?", (int)MessageQuestion.YesNo) != DialogResult.Yes) return;
            // A separate connection built from the chosen database name; conn stays on the source
            // database.
            SqlConnection conn_dich = new SqlConnection(frmWaiting.chuoiKetnoi(dich));
            Cursor = Cursors.WaitCursor;
            // Disabled while the transfer runs, and re-enabled in finally whatever the outcome.
            sbtnChapnhan.Enabled = false;
            try
            {
                DateTime tu = deTu.DateTime.Date, den = deDen.DateTime.Date;
                CommonFunctions.openConn(conn_dich);
                // the target gets the tables the program makes at login, as when it is opened
                Update_database.taoBang_Thieu(conn_dich);
                // Each part runs only when its box is checked. The two upDuDK steps run every
                // time, after both parts.
                if (chkTK.Checked) chuyenTK(tu, den, conn_dich);
                if (chkCT.Checked) chuyenChitiet(tu, den, dich, conn_dich);
                Update_database.upDuDK(conn_dich);
                Update_database.upDuDK_Chitiet(conn_dich);
                // Receivables are read through the source connection and written into the target's
                // DMCNO_DK.
                if (chkCNO.Checked) chuyensd.doCNO("DMCNO_DK", tu, den, conn, conn_dich);
                // The log entry goes into the source database.
                App_LogDAO.InsertApp_Log("Chuyển số dư", "Chuyển số dư từ " + BienTc.csdl_des + " (" + tu.ToString("dd/MM/yyyy") + " - " + den.ToString("dd/MM/yyyy") + ") sang " + lueDich.Text, "", "", "frmChuyenSD", "HỆ THỐNG", "TD", conn);
                CommonFunctions.thongBao(BienTc.rm.GetString("csd_xong") + " " + lueDich.Text + ".", NOTIFY.MACDINH);
            }
            catch (Exception ex)
            {
                Config.Errlog("frmChuyenSD", ex.Message);
                CommonFunctions.thongBao(BienTc.rm.GetString("sys_chuyenCSDL_error") + ex.Message + ")", NOTIFY.LOI);
            }
            finally
            {
                CommonFunctions.closeConn(conn_dich);
                sbtnChapnhan.Enabled = true;
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// The closing balance of each account below class 5 (CDFS of the period) as the target's
        /// opening balance: on one side, or both sides for an account kept on both (CheckLT);
        /// 4212 (this year's profit) goes into 4211.
        /// </summary>
        private void chuyenTK(DateTime tu, DateTime den, SqlConnection conn_dich)
        {
            // Builds CDFS in the source database for the period, with the day after den passed as
            // its end.
            MIMETO_FNC.createTableCDFS(tu, den.AddDays(1), BienTc.namLamViec, conn);
            BangTK_BLL bangtk = new BangTK_BLL();
            // All target balances are cleared first and then only added to. An account with
            // nothing to carry therefore ends at zero, and 4211 can take both its own balance and
            // that of 4212.
            CommonFunctions.ExecuteQuery("UPDATE BangTK SET Du_no = 0, Du_co = 0", conn_dich);
            // Only accounts whose number begins with a digit below 5 are carried.
            DataTable dsTK = CommonFunctions.loadDataTable("SELECT SO_TK FROM BangTK WHERE isPublic = 1 AND convert(int, Left(SO_TK, 1)) < 5 ORDER BY SO_TK", conn);
            foreach (DataRow r in dsTK.Rows)
            {
                string sotk = r["SO_TK"].ToString();
                decimal ckno = (decimal)CommonFunctions.Parse((CommonFunctions.getCellValue("CDFS", "CK_NO", "WHERE SO_TK = @Value", sotk, conn) ?? "").ToString(), DataType.decimalType);
                decimal ckco = (decimal)CommonFunctions.Parse((CommonFunctions.getCellValue("CDFS", "CK_CO", "WHERE SO_TK = @Value", sotk, conn) ?? "").ToString(), DataType.decimalType);
                // An account kept on both sides keeps both closing figures unchanged.
                decimal no = ckno, co = ckco;
                if (!bangtk.CheckLT(sotk, conn))
                {
                    // Other accounts are netted to one side. Closing debit 300 and credit 120 give
                    // debit 180 and credit 0; equal figures give 0 and 0, and the account is
                    // skipped.
                    no = ckno > ckco ? ckno - ckco : 0;
                    co = ckno > ckco ? 0 : ckco - ckno;
                }
                if (no == 0 && co == 0) continue;
                SqlCommand cmd = new SqlCommand("UPDATE BangTK SET Du_no = Du_no + @no, Du_co = Du_co + @co WHERE SO_TK = @so_tk", conn_dich);
                cmd.Parameters.AddWithValue("@no", no);
                cmd.Parameters.AddWithValue("@co", co);
                // Credit 100 on 4211 and 40 on 4212 leave the target's 4211 with credit 140,
                // because both updates add to the same row.
                cmd.Parameters.AddWithValue("@so_tk", sotk.Equals("4212") ? "4211" : sotk);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>The details of each account below class 5 that keeps them, by the kind of its detail table.</summary>
        private void chuyenChitiet(DateTime tu, DateTime den, string dich, SqlConnection conn_dich)
        {
            Price_BLL gia = new Price_BLL();
            // Only accounts whose MAU begins with a digit above 1 have a detail table to carry.
            DataTable dsTK = CommonFunctions.loadDataTable("SELECT SO_TK FROM BangTK WHERE isPublic = 1 AND convert(int, Left(MAU, 1)) > 1 AND convert(int, Left(SO_TK, 1)) < 5 ORDER BY SO_TK", conn);
            foreach (DataRow r in dsTK.Rows)
            {
                string sotk = r["SO_TK"].ToString();
                string mau = CommonFunctions.getTableName(sotk, conn);
                // Skipped when no table is set for the account or the target has no table of that
                // name.
                if (mau == "" || !CommonFunctions.TableExisted(mau, conn_dich)) continue;
                // The first character of the table name picks the transfer; any other kind is left
                // alone.
                switch (mau.Substring(0, 1))
                {
                    case "2":
                        // Partners: source and target use the same account and table, with "TH"
                        // plus the account number as the extra name argument.
                        chuyensd.Lam_Doituong(true, sotk, mau, sotk, mau, "TH" + sotk, tu, den, conn, conn_dich);
                        break;
                    case "5":
                        // The stock call depends on the account's price value: 2 and 1 each have
                        // their own call, then the HSD flag is checked, and anything else takes
                        // the last call.
                        int k = gia.getKPrice(sotk, conn);
                        if (k == 2) chuyensd.no_gia(sotk, mau, tu, den, dich, conn, conn_dich);
                        else if (k == 1) chuyensd.lam_gia_Gianhap(sotk, mau, tu, den, dich, conn, conn_dich);
                        else if (gia.getKPrice_HSD(sotk, conn)) chuyensd.lam_gia_Donnhap_HSD(sotk, mau, tu, den, dich, conn, conn_dich);
                        else chuyensd.lam_gia_Donnhap(sotk, mau, tu, den, dich, conn, conn_dich);
                        break;
                    case "6":
                        chuyensd.trans_NTE(sotk, mau, tu, den, conn, conn_dich);
                        break;
                    case "7":
                        // Accounts starting with 214 are skipped even when they have a fixed-asset
                        // table.
                        if (!sotk.StartsWith("214")) chuyensd.trans_TSCD(sotk, mau, true, tu, den, conn, conn_dich);
                        break;
                    case "8":
                        chuyensd.trans_CCDC(sotk, mau, true, tu, den, conn, conn_dich);
                        break;
                }
            }
        }

        private void sbtnThoat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
