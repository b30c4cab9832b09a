namespace MIVAVEL.Dal
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using MIVAVEL.Reports;

    /// <summary>
    /// The rows of the ledgers and invoice lists of the financial reports page: the journal lines
    /// of an account, the VAT invoices of a period, the currency lines of an account.
    /// </summary>
    internal partial class Report_DAL
    {
        /// <summary>
        /// The journal lines of the period (both days included) on account sotk or its
        /// sub-accounts, one row per side the account is on: PS_NO with the credit account as
        /// TK_DU when it is debited, PS_CO with the debit account when it is credited (a line
        /// between two sub-accounts gives both), in date and voucher order.
        /// </summary>
        public dsReport reportSoCai(dsReport ds, string sotk, DateTime tungay, DateTime denngay, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlCommand cmd = new SqlCommand("SELECT LOAI, NGAYGS, SOCT, NGAYCT, NOI_DUNG, TK_NO, TK_CO, TIEN FROM CTGHISO"
                    + " WHERE isPublic = 1 AND NGAYGS >= @tungay AND NGAYGS < @denngay"
                    + " AND (LEFT(TK_NO, LEN(@sotk)) = @sotk OR LEFT(TK_CO, LEN(@sotk)) = @sotk) ORDER BY NGAYGS, SOCT, LOAI", conn);
                cmd.Parameters.AddWithValue("@sotk", sotk);
                cmd.Parameters.AddWithValue("@tungay", tungay.Date);
                cmd.Parameters.AddWithValue("@denngay", denngay.Date.AddDays(1));
                DataTable dong = new DataTable();
                new SqlDataAdapter(cmd).Fill(dong);

                DataTable bang = ds.rptSoCai;
                foreach (string c in new[] { "SOCT", "NOI_DUNG", "TK", "TK_DU" })
                    if (!bang.Columns.Contains(c)) bang.Columns.Add(c, typeof(string));
                foreach (string c in new[] { "NGAYGS", "NGAYCT" })
                    if (!bang.Columns.Contains(c)) bang.Columns.Add(c, typeof(DateTime));
                foreach (string c in new[] { "PS_NO", "PS_CO" })
                    if (!bang.Columns.Contains(c)) bang.Columns.Add(c, typeof(decimal));
                foreach (DataRow r in dong.Rows)
                {
                    decimal tien = r["TIEN"] == DBNull.Value ? 0 : Convert.ToDecimal(r["TIEN"]);
                    for (int ben = 0; ben < 2; ben++)
                    {
                        string tk = r[ben == 0 ? "TK_NO" : "TK_CO"].ToString().Trim();
                        if (!tk.StartsWith(sotk)) continue;
                        DataRow m = bang.NewRow();
                        m["NGAYGS"] = r["NGAYGS"];
                        m["SOCT"] = r["SOCT"];
                        m["NGAYCT"] = r["NGAYCT"];
                        m["NOI_DUNG"] = r["NOI_DUNG"];
                        m["TK"] = tk;
                        m["TK_DU"] = r[ben == 0 ? "TK_CO" : "TK_NO"].ToString().Trim();
                        m[ben == 0 ? "PS_NO" : "PS_CO"] = tien;
                        bang.Rows.Add(m);
                    }
                }
                return ds;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The VAT invoices of the lines posted in the period (both days included): purchases
        /// (VAT133) when vat133, else sales (VAT331), with the voucher's date, number and accounts,
        /// by invoice group (Mau), date and number, into ds table tableName.
        /// </summary>
        public dsReport reportBangkeVAT(dsReport ds, string tableName, bool vat133, DateTime tungay, DateTime denngay, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlCommand cmd = new SqlCommand("SELECT v.Mau, v.Mau_so, v.Ky_hieu, v.So_HD, v.Ngay, v.Ma_DT, v.Ten_DT, v.MST, v.Mat_hang, v.GiaMua, v.Thue_suat, v.Thue_VAT, v.Ghichu,"
                    + " c.NGAYGS, c.SOCT, c.TK_NO, c.TK_CO FROM " + (vat133 ? "VAT133" : "VAT331") + " v INNER JOIN CTGHISO c ON c.LOAI = v.Loai"
                    + " WHERE v.isPublic = 1 AND c.isPublic = 1 AND c.NGAYGS >= @tungay AND c.NGAYGS < @denngay ORDER BY v.Mau, v.Ngay, v.So_HD, v.ID", conn);
                cmd.Parameters.AddWithValue("@tungay", tungay.Date);
                cmd.Parameters.AddWithValue("@denngay", denngay.Date.AddDays(1));
                new SqlDataAdapter(cmd).Fill(ds.Tables[tableName]);
                return ds;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The currency lines (CTNT) of account sotk or its sub-accounts in currency ngoaite over
        /// the period (both days included): each with the voucher, the other account, the rate and
        /// the amounts in currency and in dong on the side the account is on.
        /// </summary>
        public dsReport reportSoNTE(dsReport ds, string sotk, string ngoaite, DateTime tungay, DateTime denngay, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlCommand cmd = new SqlCommand("SELECT c.NGAYGS, c.SOCT, c.NGAYCT, c.NOI_DUNG, c.TK_NO, c.TK_CO, n.Ty_gia, n.So_luong, n.Thanh_tien"
                    + " FROM CTNT n INNER JOIN CTGHISO c ON c.LOAI = n.Loai WHERE n.isPublic = 1 AND c.isPublic = 1 AND n.Ngoai_te = @nt"
                    + " AND c.NGAYGS >= @tungay AND c.NGAYGS < @denngay AND (LEFT(c.TK_NO, LEN(@sotk)) = @sotk OR LEFT(c.TK_CO, LEN(@sotk)) = @sotk)"
                    + " ORDER BY c.NGAYGS, c.SOCT, c.LOAI", conn);
                cmd.Parameters.AddWithValue("@sotk", sotk);
                cmd.Parameters.AddWithValue("@nt", ngoaite);
                cmd.Parameters.AddWithValue("@tungay", tungay.Date);
                cmd.Parameters.AddWithValue("@denngay", denngay.Date.AddDays(1));
                DataTable dong = new DataTable();
                new SqlDataAdapter(cmd).Fill(dong);

                DataTable bang = ds.rptSOCTNT;
                foreach (string c in new[] { "SOCT", "NOI_DUNG", "TK_DU" })
                    if (!bang.Columns.Contains(c)) bang.Columns.Add(c, typeof(string));
                foreach (string c in new[] { "NGAYGS", "NGAYCT" })
                    if (!bang.Columns.Contains(c)) bang.Columns.Add(c, typeof(DateTime));
                foreach (string c in new[] { "Ty_gia", "NT_NO", "PS_NO", "NT_CO", "PS_CO" })
                    if (!bang.Columns.Contains(c)) bang.Columns.Add(c, typeof(decimal));
                foreach (DataRow r in dong.Rows)
                {
                    bool no = r["TK_NO"].ToString().Trim().StartsWith(sotk);
                    DataRow m = bang.NewRow();
                    m["NGAYGS"] = r["NGAYGS"];
                    m["SOCT"] = r["SOCT"];
                    m["NGAYCT"] = r["NGAYCT"];
                    m["NOI_DUNG"] = r["NOI_DUNG"];
                    m["TK_DU"] = r[no ? "TK_CO" : "TK_NO"].ToString().Trim();
                    m["Ty_gia"] = r["Ty_gia"];
                    m[no ? "NT_NO" : "NT_CO"] = r["So_luong"];
                    m[no ? "PS_NO" : "PS_CO"] = r["Thanh_tien"];
                    bang.Rows.Add(m);
                }
                return ds;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
