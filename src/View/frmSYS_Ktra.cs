/*
 * Checks journal accounts. The static kiemTra collects every account used by public vouchers and
 * finds the faulty ones. It writes one numbered row per affected voucher into a per-computer table
 * and returns the count. The button runs it on pcName + "KTRA", binds the stored rows to the grid,
 * logs the count and reports the result. Loading sets the grid's lookup so LOI codes 1 and 2 show
 * their localized names.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using MIVAVEL.Bean;
using MIVAVEL.Dal;

namespace MIVAVEL.View
{
    /// <summary>
    /// Kiem tra du lieu (mnSys_KtraDL, opened over the journal): looks at every account the
    /// vouchers (CTGHISO) post to and lists each voucher whose account is missing from the chart of
    /// accounts (LOI 1) or has detail accounts under it (LOI 2). The findings go to this computer's
    /// table pcName + "KTRA" (CreateTable_BLL.createtbl_KTRA) and show in the grid.
    /// </summary>
    public partial class frmSYS_Ktra : XtraForm
    {
        private SqlConnection conn;

        public frmSYS_Ktra(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }

        private void frmSYS_Ktra_Load(object sender, EventArgs e)
        {
            RefreshNgonNgu();
            DataTable loi = new DataTable();
            loi.Columns.Add("LOI", typeof(int));
            loi.Columns.Add("Ten", typeof(string));
            loi.Rows.Add(1, BienTc.rm.GetString("ktra_loi1"));
            loi.Rows.Add(2, BienTc.rm.GetString("ktra_loi2"));
            // repLoi turns the stored LOI codes into the texts ktra_loi1 and ktra_loi2.
            repLoi.DataSource = loi;
        }

        public void RefreshNgonNgu()
        {
            this.Text = BienTc.rm.GetString("mnSys_KtraDL");
            sbtnKtra.Text = BienTc.rm.GetString("ktra_chay");
            sbtnThoat.Text = BienTc.rm.GetString("sbtnThoat");
            colSTT.Caption = BienTc.rm.GetString("gcSTT");
            colNOI_DUNG.Caption = BienTc.rm.GetString("evlog_noidung");
            colSO_TK.Caption = BienTc.rm.GetString("ktra_sotk");
            colLOI.Caption = BienTc.rm.GetString("ktra_loai");
        }

        /// <summary>
        /// Runs the check into table bang (made when missing, emptied otherwise); returns the
        /// number of findings.
        /// </summary>
        public static int kiemTra(string bang, SqlConnection conn)
        {
            // Creating or emptying the table means each run starts from nothing and STT restarts
            // at 1. Table names are bracket-quoted with "]" doubled.
            if (!CommonFunctions.TableExisted(bang, conn))
                new CreateTable_BLL().createtbl_KTRA(bang, conn);
            else
                CommonFunctions.ExecuteQuery("DELETE FROM [" + bang.Replace("]", "]]") + "]", conn);
            BangTK_BLL bangtk = new BangTK_BLL();
            // UNION gives each account number once across both sides; the column is named SO_TK
            // from the first select.
            DataTable dsTK = CommonFunctions.loadDataTable("SELECT TK_NO AS SO_TK FROM CTGHISO WHERE isPublic = 1 UNION SELECT TK_CO FROM CTGHISO WHERE isPublic = 1", conn);
            int stt = 0;
            foreach (DataRow r in dsTK.Rows)
            {
                string tk = r["SO_TK"].ToString().Trim();
                if (tk == "") continue;
                // An account missing from the chart gives 1 and is not tested further. An existing
                // account with detail accounts gives 2. Otherwise the account is fine and skipped.
                int loi = !bangtk.checkSoTk(tk, conn) ? 1 : bangtk.kiemtraTKcon(tk, conn) ? 2 : 0;
                if (loi == 0) continue;
                // Every public voucher using the account on either side becomes one finding, so a
                // voucher with two faulty accounts is listed twice.
                SqlCommand cmd = new SqlCommand("SELECT LOAI, SOCT, NGAYCT, NOI_DUNG, TK_NO, TK_CO FROM CTGHISO WHERE isPublic = 1 AND (TK_NO = @tk OR TK_CO = @tk) ORDER BY NGAYCT, SOCT", conn);
                cmd.Parameters.AddWithValue("@tk", tk);
                DataTable ct = new DataTable();
                new SqlDataAdapter(cmd).Fill(ct);
                foreach (DataRow c in ct.Rows)
                {
                    DateTime ngay = (DateTime)CommonFunctions.Parse(c["NGAYCT"].ToString(), CommonFunctions.IS_DATE);
                    // The message text is ktra_nd1 or ktra_nd2, filled with voucher number, date
                    // as dd/MM/yyyy, content and account.
                    string nd = string.Format(BienTc.rm.GetString("ktra_nd" + loi), c["SOCT"], ngay.ToString("dd/MM/yyyy"), c["NOI_DUNG"], tk);
                    SqlCommand ins = new SqlCommand("INSERT INTO [" + bang.Replace("]", "]]") + "] (STT, NOI_DUNG, LOAI, LOI, SO_TK, CHK) VALUES (@STT, @NOI_DUNG, @LOAI, @LOI, @SO_TK, 0)", conn);
                    // STT runs on across accounts, so rows are numbered 1 to n and the return
                    // value equals the rows inserted.
                    ins.Parameters.AddWithValue("@STT", ++stt);
                    ins.Parameters.AddWithValue("@NOI_DUNG", nd);
                    ins.Parameters.AddWithValue("@LOAI", (int)CommonFunctions.Parse(c["LOAI"].ToString(), DataType.intType));
                    ins.Parameters.AddWithValue("@LOI", loi);
                    ins.Parameters.AddWithValue("@SO_TK", tk);
                    ins.ExecuteNonQuery();
                }
            }
            return stt;
        }

        private void sbtnKtra_Click(object sender, EventArgs e)
        {
            try
            {
                string bang = BienTc.pcName + "KTRA";
                int n = kiemTra(bang, conn);
                // The grid shows the stored table ordered by STT, not an in-memory copy.
                gcKtra.DataSource = CommonFunctions.loadDataTable("SELECT * FROM [" + bang.Replace("]", "]]") + "] ORDER BY STT", conn);
                App_LogDAO.InsertApp_Log("Kiểm tra dữ liệu", "Số lỗi: " + n, "", "", "frmSYS_Ktra", "HỆ THỐNG", "KT", conn);
                CommonFunctions.thongBao(n == 0 ? BienTc.rm.GetString("ktra_khongloi") : string.Format(BienTc.rm.GetString("ktra_coloi"), n), n == 0 ? 1 : 0);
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
