namespace MIVAVEL.Dal
{
    using MIVAVEL.Bean;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using MIVAVEL.Reports;
    using MIVAVEL.utilities;

    /// <summary>
    /// Receivables by invoice (dsReport.BangkeCNO_HD): one row per invoice with ID_REC, LOAI,
    /// SO_HD, NGAY, MA_DT, TEN_DT, MST, NHOM, NOI_DUNG, THANH_TIEN (net of VAT), HANTT (due date),
    /// GHICHU, TIEN_NT, TY_GIA, TEN_NV and BILL_NO. The open amount (CNO) is worked out by the
    /// caller from VAT331 and Payments_log, as the year-end carry-over does.
    /// </summary>
    internal partial class Report_DAL
    {
        /// <summary>
        /// Appends the receivables brought forward on account tk that are not yet settled
        /// (DMCNO_DK, isDaTT 0). They carry no voucher (ID_REC and LOAI 0: no VAT or payment log is
        /// matched to them, settling one marks it isDaTT) and keep their own due date.
        /// </summary>
        public dsReport bc_BangkeCNO_HD_DK_All(dsReport ds, string tk, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlCommand comm = new SqlCommand(@"SELECT 0 AS ID_REC, 0 AS LOAI, d.SOCT AS SO_HD, d.NGAYCT AS NGAY, d.MA_DT, d.TEN_DT, k.MST, k.NHOM,
                    d.NOI_DUNG, d.TIEN AS THANH_TIEN, d.NGAYTT AS HANTT, '' AS GHICHU, 0 AS TIEN_NT, 0 AS TY_GIA, d.Muser AS TEN_NV, d.SOCT AS BILL_NO
                    FROM DMCNO_DK d
                    LEFT JOIN (SELECT Ma_dt, MAX(MST) AS MST, MAX(Ma_Nhom) AS NHOM FROM DSKH WHERE isPublic = 1 GROUP BY Ma_dt) k ON k.Ma_dt = d.MA_DT
                    WHERE d.isPublic = 1 AND ISNULL(d.isDaTT, 0) = 0 AND LEFT(d.TK_NO, @dolon) = @TK
                    ORDER BY d.NGAYCT, d.SOCT", conn);
                comm.Parameters.AddWithValue("@TK", tk);
                comm.Parameters.AddWithValue("@dolon", tk.Length);
                new SqlDataAdapter(comm).Fill(ds.Tables["BangkeCNO_HD"]);
                return ds;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Appends the invoices of the working year debited to account tk: one row per voucher
        /// (ID_REC) and customer, THANH_TIEN the amount without the output VAT lines (credit 3331..),
        /// LOAI the first line of the voucher. The due date is the voucher date plus the customer's
        /// payment term (DMCongno.HanTT days, none when the customer has no debt limit).
        /// </summary>
        public dsReport bc_BangkeCNO_HD_All(dsReport ds, string tk, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlCommand comm = new SqlCommand(@"SELECT c.ID_REC, MIN(c.LOAI) AS LOAI, MIN(c.SOCT) AS SO_HD, MIN(c.NGAYCT) AS NGAY, c.MA_CTNO AS MA_DT,
                    MIN(c.TEN_CTNO) AS TEN_DT, MIN(k.MST) AS MST, MIN(k.NHOM) AS NHOM, MIN(c.NOI_DUNG) AS NOI_DUNG, SUM(c.TIEN) AS THANH_TIEN,
                    MIN(c.NGAYCT) AS HANTT, '' AS GHICHU, 0 AS TIEN_NT, 0 AS TY_GIA, MIN(c.Ten_NV) AS TEN_NV, MIN(c.SOCT2) AS BILL_NO,
                    MAX(n.HanTT) AS SONGAY_TT
                    FROM CTGHISO c
                    LEFT JOIN (SELECT Ma_dt, MAX(MST) AS MST, MAX(Ma_Nhom) AS NHOM, MAX(ID) AS ID FROM DSKH WHERE isPublic = 1 GROUP BY Ma_dt) k ON k.Ma_dt = c.MA_CTNO
                    LEFT JOIN (SELECT ID_KH, MAX(HanTT) AS HanTT FROM DMCongno WHERE isPublic = 1 GROUP BY ID_KH) n ON n.ID_KH = k.ID
                    WHERE c.isPublic = 1 AND c.NamCT = @nam AND LEFT(c.TK_NO, @dolon) = @TK AND LEFT(c.TK_CO, 4) <> '3331'
                    GROUP BY c.ID_REC, c.MA_CTNO
                    ORDER BY MIN(c.NGAYCT), MIN(c.SOCT)", conn);
                comm.Parameters.AddWithValue("@TK", tk);
                comm.Parameters.AddWithValue("@dolon", tk.Length);
                comm.Parameters.AddWithValue("@nam", BienTc.namLamViec);
                DataTable bk = ds.Tables["BangkeCNO_HD"];
                int dau = bk.Rows.Count;
                new SqlDataAdapter(comm).Fill(bk);
                for (int i = dau; i < bk.Rows.Count; i++)
                {
                    DataRow r = bk.Rows[i];
                    if (r["SONGAY_TT"] != DBNull.Value && r["NGAY"] != DBNull.Value)
                    {
                        r["HANTT"] = ((DateTime)CommonFunctions.Parse(r["NGAY"].ToString(), CommonFunctions.IS_DATE)).AddDays((int)CommonFunctions.Parse(r["SONGAY_TT"].ToString(), DataType.intType));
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
        /// Customers with receivables on account tk past their due date: one row per customer
        /// (MA_DT, TEN_DT, MST, NHOM) with SO_HD the number of overdue invoices, CNO their open amount
        /// (amount + VAT - payments logged) and HANTT the oldest due date. Null when the lists
        /// cannot be read (the start-up check then stays silent).
        /// </summary>
        public DataTable bc_THCNO_QuahanTT(string tk, SqlConnection conn)
        {
            try
            {
                dsReport ds = new dsReport();
                bc_BangkeCNO_HD_DK_All(ds, tk, conn);
                bc_BangkeCNO_HD_All(ds, tk, conn);
                DataTable kq = new DataTable("THCNO_QuahanTT");
                kq.Columns.Add("MA_DT", typeof(string));
                kq.Columns.Add("TEN_DT", typeof(string));
                kq.Columns.Add("MST", typeof(string));
                kq.Columns.Add("NHOM", typeof(string));
                kq.Columns.Add("SO_HD", typeof(int));
                kq.Columns.Add("CNO", typeof(decimal));
                kq.Columns.Add("HANTT", typeof(DateTime));
                Dictionary<string, DataRow> theoKH = new Dictionary<string, DataRow>(StringComparer.OrdinalIgnoreCase);
                DateTime homNay = DateTime.Today;
                foreach (DataRow r in ds.BangkeCNO_HD.Rows)
                {
                    if (r["HANTT"] == DBNull.Value) continue;
                    DateTime han = (DateTime)CommonFunctions.Parse(r["HANTT"].ToString(), CommonFunctions.IS_DATE);
                    if (han >= homNay) continue;
                    decimal tien = (decimal)CommonFunctions.Parse(r["THANH_TIEN"].ToString(), DataType.decimalType);
                    int id = (int)CommonFunctions.Parse(r["ID_REC"].ToString(), DataType.intType);
                    int loai = (int)CommonFunctions.Parse(r["LOAI"].ToString(), DataType.intType);
                    SqlCommand comm = new SqlCommand("Select Sum(TTNOW) as THANH_TIEN from Payments_log WHERE isPublic = 1 AND Loai =@Loai", conn);
                    comm.Parameters.AddWithValue("@Loai", loai);
                    decimal daTT = (decimal)CommonFunctions.Parse(Convert.ToString(comm.ExecuteScalar()), DataType.decimalType);
                    decimal thue = 0;
                    if (id > 0)
                    {
                        comm = new SqlCommand("Select Sum(Thue_VAT) from VAT331 WHERE isPublic = 1 AND Loai in (Select Loai From CTGHISO Where ID_REC =@ID_REC)", conn);
                        comm.Parameters.AddWithValue("@ID_REC", id);
                        thue = (decimal)CommonFunctions.Parse(Convert.ToString(comm.ExecuteScalar()), DataType.decimalType);
                    }
                    decimal cno = tien + thue - daTT;
                    if (cno <= 0) continue;
                    string ma = r["MA_DT"].ToString();
                    DataRow kh;
                    if (!theoKH.TryGetValue(ma, out kh))
                    {
                        kh = kq.NewRow();
                        kh["MA_DT"] = ma;
                        kh["TEN_DT"] = r["TEN_DT"].ToString();
                        kh["MST"] = r["MST"].ToString();
                        kh["NHOM"] = r["NHOM"].ToString();
                        kh["SO_HD"] = 0;
                        kh["CNO"] = 0m;
                        kh["HANTT"] = han;
                        kq.Rows.Add(kh);
                        theoKH[ma] = kh;
                    }
                    kh["SO_HD"] = (int)kh["SO_HD"] + 1;
                    kh["CNO"] = (decimal)kh["CNO"] + cno;
                    if (han < (DateTime)kh["HANTT"]) kh["HANTT"] = han;
                }
                return kq;
            }
            catch (Exception ex)
            {
                Config.Errlog("Cong no qua han: ", ex.Message);
                return null;
            }
        }
    }
}
