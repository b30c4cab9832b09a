/*
 * Carries closing figures from a source database (conn_goc) into a destination database
 * (conn_dich) and fills two Excel report templates with computed values. The figures covered are
 * unpaid invoices, per-party balances, stock prices and quantities, fixed assets, tools and
 * foreign-currency holdings. Each public method is a separate step that a caller invokes with both
 * connections and the period bounds. Most steps first check that the table exists on the source,
 * truncate or zero the destination table, then read source rows or a report dataset and write one
 * parameterised INSERT or UPDATE per row. Copy-if-missing helpers add a code absent on the
 * destination by copying its first source row, asking the user first unless the auto flag is set.
 * The report steps share the token array field, which one of them rewrites.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Office.Interop.Excel;
using System.IO;
using MIVAVEL.utilities;
using MIVAVEL.Bean;
using System.Windows.Forms;
using Microsoft.CSharp.RuntimeBinder;
using MIVAVEL.Reports;
using DataTable = System.Data.DataTable;

namespace MIVAVEL.Dal
{
    /// <summary>
    /// No method in this class calls Close or Dispose on either connection; connections are opened
    /// through CommonFunctions.openConn where needed and otherwise left in whatever state the
    /// caller and the data adapters leave them.
    /// </summary>
    internal class ChuyenSD_DAL
    {
        /// <summary>
        /// Excel helper used only by the two report methods: it turns the letter part of a
        /// configured cell address into a loop index and turns the index back into a column letter
        /// for get_Range.
        /// </summary>
        private ElrorexExcel ae = new ElrorexExcel();
        /// <summary>
        /// Token list searched for in report cells, filled once per instance by
        /// MIMETO_FNC.create_Arr. trans_KQKD overwrites indexes 0 to 14 with its own tokens.
        /// Because this is an instance field, those values stay for any later trans_LCTT call on
        /// the same object, which reads the first BienTc.soHam entries.
        /// </summary>
        private string[] Arr = MIMETO_FNC.create_Arr();
        /// <summary>
        /// Balance-table helper used by Lam_Doituong after the per-party rows are written, to find
        /// the parent of the destination account, refresh its totals and set its balance.
        /// </summary>
        private BangTK_BLL bangtk_bll = new BangTK_BLL();
        /// <summary>
        /// Rebuilds the destination's list of unpaid invoices. It truncates BangTH on the
        /// destination and builds an invoice report for account BienTc.TK_CNO from the source. For
        /// each invoice row it inserts the amount still owed into DMCNO_DK on the destination.
        /// </summary>
        public void doCNO(string BangTH, DateTime tuNgay, DateTime denNgay,
                            SqlConnection conn_goc,
                            SqlConnection conn_dich)
        {
            // Both databases must contain BangTH; if either lacks it, nothing is truncated or
            // inserted.
            if (CommonFunctions.TableExisted(BangTH,conn_goc)&& CommonFunctions.TableExisted(BangTH, conn_dich))
            {

                // The destination table is emptied before any source data is read, so an exception
                // later in the loop leaves BangTH empty. The rows built below are inserted into
                // DMCNO_DK, not into BangTH.
                SqlCommand sqlCom = new SqlCommand("Truncate Table [" + BangTH + "]", conn_dich);
                // A CommandTimeout of 0 removes the ADO.NET time limit, so a long truncate waits
                // instead of failing after the default 30 seconds.
                sqlCom.CommandTimeout = 0;
                CommonFunctions.openConn(conn_dich);
                sqlCom.ExecuteNonQuery();

                // The two report calls share this typed dataset; the loop reads only the
                // BangkeCNO_HD table of whatever they leave in it.
                dsReport ds = new dsReport();
                Report_BLL rpBll = new Report_BLL();

                //  Cong no dau ky
                ds = rpBll.bc_BangkeCNO_HD_DK_All(ds, BienTc.TK_CNO, conn_goc);
                //  Congno ps trong ky
                ds = rpBll.bc_BangkeCNO_HD_All(ds, BienTc.TK_CNO, conn_goc);

                // Worked example for one row: net THANH_TIEN 1,000, VAT 100 and 300 already paid.
                // THANH_TIEN becomes 1,100 and CNO becomes 800, and a DMCNO_DK row with TIEN 800
                // is inserted.
                foreach (DataRow row in ds.BangkeCNO_HD.Rows)
                {

                    // Paid amount stays 0 when the payment query returns null.
                    decimal SO_TIEN_da_TT = 0;
                    // Values are read as strings and converted with CommonFunctions.Parse, so any
                    // column type the report produces is accepted as long as its text parses.
                    decimal thanh_tien = (decimal)CommonFunctions.Parse(row["THANH_TIEN"].ToString(), CN.Neco);
                    int id = (int)CommonFunctions.Parse(row["ID_REC"].ToString(), CN.Nint);
                    int loai = (int)CommonFunctions.Parse(row["LOAI"].ToString(), CN.Nint);

                    // Paid total is the sum of TTNOW over public Payments_log rows that share this
                    // row's LOAI. This method opens only conn_dich, so ExecuteScalar relies on
                    // conn_goc already being open.
                    SqlCommand sqlCom2 = new SqlCommand("Select Sum(TTNOW) as THANH_TIEN from Payments_log WHERE isPublic = 1 AND Loai =@Loai", conn_goc);
                    sqlCom2.Parameters.AddWithValue("@Loai", loai);
                    Object obj = sqlCom2.ExecuteScalar();
                    // When no payment row matches, SUM yields SQL NULL, which ExecuteScalar
                    // returns as DBNull.Value rather than null. The branch therefore still runs,
                    // and the result depends on how CommonFunctions.Parse treats that value's
                    // text.
                    if(obj != null)
                    {
                        SO_TIEN_da_TT = (decimal)CommonFunctions.Parse(obj.ToString(), CN.Neco);
                    }
                    // VAT is added only for rows with a positive ID_REC; other rows keep THUE_GTGT
                    // at 0 and their THANH_TIEN unchanged.
                    decimal THUE_GTGT = 0;
                    if (id > 0)
                    {
                        // VAT is the sum of Thue_VAT over public VAT331 rows whose Loai belongs to
                        // any CTGHISO entry carrying this ID_REC.
                        sqlCom2 = new SqlCommand("Select Sum(Thue_VAT) from VAT331 WHERE isPublic = 1 AND Loai in (Select Loai From CTGHISO Where ID_REC =@ID_REC)", conn_goc);
                        sqlCom2.Parameters.AddWithValue("@ID_REC", id);
                        obj = sqlCom2.ExecuteScalar();
                        if (obj != null)
                        {
                            THUE_GTGT = (decimal)CommonFunctions.Parse(obj.ToString(), CN.Neco);
                            // THANH_TIEN is rewritten to the gross amount, so TIEN read back below
                            // includes VAT. CNO still starts from the net thanh_tien captured
                            // before this write, so VAT is counted exactly once.
                            row["THANH_TIEN"] = thanh_tien + THUE_GTGT;
                        }

                    }


                        // Outstanding amount = net + VAT − paid. It is written into the row and
                        // parsed back from it a few lines below.
                        row["CNO"] = thanh_tien +THUE_GTGT- SO_TIEN_da_TT;

                    string SOCT = row["SO_HD"].ToString();
                    // NGAYGS is parsed from NGAY and later fills both the NGAYGS and NGAYCT
                    // columns; NGAYTT comes from HANTT.
                    DateTime NGAYGS = (DateTime)CommonFunctions.Parse(row["NGAY"].ToString(), CN.Ndat);
                    string MA_DT = row["MA_DT"].ToString();
                    string TEN_DT = row["TEN_DT"].ToString();
                    decimal TIEN = (decimal)CommonFunctions.Parse(row["THANH_TIEN"].ToString(), CN.Neco);
                    decimal CNO = (decimal)CommonFunctions.Parse(row["CNO"].ToString(), CN.Neco);
                    DateTime NGAYTT = (DateTime)CommonFunctions.Parse(row["HANTT"].ToString(), CN.Ndat);
                    string GHICHU = row["GHICHU"].ToString();
                    string MST = row["MST"].ToString();
                    string NOI_DUNG = row["NOI_DUNG"].ToString();
                    string NHOM = row["NHOM"].ToString();
                    decimal TIEN_NT = (decimal)CommonFunctions.Parse(row["TIEN_NT"].ToString(), CN.Neco);
                    decimal TY_GIA = (decimal)CommonFunctions.Parse(row["TY_GIA"].ToString(), CN.Neco);
                    string TEN_NV = row["TEN_NV"].ToString();
                    string BILL_NO = row["BILL_NO"].ToString();
                    // Only invoices that still owe money are carried over. For example, 1,100
                    // gross with 1,200 paid gives −100 and no insert, and exactly 0 is also
                    // skipped.
                    if (CNO > 0)
                    {
                        // isDaTT is fixed to 0 and isPublic to 1. The placeholder @TK_NO appears
                        // twice in VALUES, so both the TK_NO and TK_CO columns receive
                        // BienTc.TK_CNO.
                        sqlCom = new SqlCommand("INSERT INTO DMCNO_DK(SOCT,NGAYGS,NGAYCT,NOI_DUNG,TK_NO,TK_CO,\r\n" +
                                        "\t\t\t\t\t\t                                TIEN,MA_DT,TEN_DT,isDaTT,NGAYTT,isPublic)\r\n" +
                                        "\t\t                                            VALUES(\r\n" +
                                        "\t\t\t\t\t\t                                @SOCT,@NGAYGS,@NGAYCT,@NOI_DUNG,@TK_NO,@TK_NO,@TIEN,@MA_DT,\r\n" +
                                        "\t\t\t\t\t\t                                @TEN_DT,0,@NGAYTT,1)", conn_dich);
                        // SqlClient binds parameters by name, so the order of these AddWithValue
                        // calls does not need to follow the column list.
                        sqlCom.Parameters.AddWithValue("@SOCT", SOCT);
                        sqlCom.Parameters.AddWithValue("@NGAYGS", NGAYGS);
                        sqlCom.Parameters.AddWithValue("@NGAYCT", NGAYGS);
                        sqlCom.Parameters.AddWithValue("@NOI_DUNG", NOI_DUNG);
                        sqlCom.Parameters.AddWithValue("@TK_NO", BienTc.TK_CNO);
                        sqlCom.Parameters.AddWithValue("@TIEN", CNO);
                        sqlCom.Parameters.AddWithValue("@MA_DT", MA_DT);
                        sqlCom.Parameters.AddWithValue("@TEN_DT", TEN_DT);
                        sqlCom.Parameters.AddWithValue("@NGAYTT", NGAYTT);
                        sqlCom.CommandTimeout = 0;
                        sqlCom.ExecuteNonQuery();
                    }    
                }
            }
        }
        public void Lam_Doituong(Boolean isAutoAdd, string SO_TK_GOC, string MAU_GOC,
                                string SO_TK_DICH, string MAU_DICH, string BangTH, DateTime tuNgay, DateTime denNgay,
                                SqlConnection conn_goc,
                                SqlConnection conn_dich)
        {
            // Only the source party table is checked; MAU_DICH is assumed to exist on the
            // destination.
            if (CommonFunctions.TableExisted(MAU_GOC, conn_goc))
            {
                Bang2CT_BLL bangphatSPKL = new Bang2CT_BLL();
                // MIMETO_FNC.Tao_BangTH is called on the source with the same name that the
                // procedure then receives as @bangTH.
                MIMETO_FNC.Tao_BangTH(BangTH, conn_goc);
                SqlCommand cmd = new SqlCommand("proc_TaoLgTinh", conn_goc);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@bangTH", BangTH);
                cmd.Parameters.AddWithValue("@TK_CHA", SO_TK_GOC);
                cmd.Parameters.AddWithValue("@tu", tuNgay);
                cmd.Parameters.AddWithValue("@den", denNgay);
                cmd.CommandTimeout = 0;

                CommonFunctions.openConn(conn_goc);
                SqlDataAdapter sqlApp = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                sqlApp.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        decimal du_no = 0;
                        decimal du_co = 0;
                        string MA_DT = row["MA_DT"].ToString();
                        du_no = (decimal)CommonFunctions.Parse(row["DUCK_NO"].ToString(), CN.Neco);
                        du_co = (decimal)CommonFunctions.Parse(row["DUCK_CO"].ToString(), CN.Neco);
                        // With isAutoAdd, a party missing from MAU_DICH (per Bang2CT_BLL.checkMa
                        // on the destination) is inserted with zero balances and isPublic 1, so
                        // the UPDATE below has a row to change. Without it, an absent party is
                        // skipped silently, because the UPDATE matches no rows.
                        if (isAutoAdd)
                        {
                            string MA_NHOM = row["MA_NHOM"].ToString();
                            string TEN_DT = row["TEN_DT"].ToString();
                            // The existence check runs once per party row, so duplicate MA_DT
                            // values in the result set insert only one destination row and then
                            // update it twice, the last update winning.
                            if (!bangphatSPKL.checkMa(MAU_DICH,MA_DT, conn_dich))
                            {
                                cmd = new SqlCommand("INSERT INTO [" + MAU_DICH + "] (Ma_Nhom,Ma_dt, Ten_dt,Du_no, Du_co, isPublic) VALUES (@Ma_Nhom, @Ma_DT,@Ten_DT,0,0,1)", conn_dich);
                                cmd.Parameters.AddWithValue("@Ma_Nhom", MA_NHOM);
                                cmd.Parameters.AddWithValue("@Ma_DT", MA_DT);
                                cmd.Parameters.AddWithValue("@Ten_DT",TEN_DT);
                                CommonFunctions.openConn(conn_dich);
                                cmd.ExecuteNonQuery();
                            }
                        }
                        // Balances are netted to one side. For example, DUCK_NO 500 and DUCK_CO
                        // 200 give Du_no 300 and Du_co 0, while 200 and 500 give Du_co 300 and
                        // Du_no 0. Equal values fall into the else branch and zero both sides.
                        if (du_no - du_co > 0)
                        {
                            // The update matches every MAU_DICH row with this Ma_dt, whatever its
                            // isPublic value.
                            cmd = new SqlCommand("UPDATE [" + MAU_DICH + "] SET Du_no =@Giatri,Du_co =0 Where Ma_dt =@ma", conn_dich);
                            cmd.Parameters.AddWithValue("@Giatri", du_no - du_co);
                            cmd.Parameters.AddWithValue("@ma", MA_DT);
                            CommonFunctions.openConn(conn_dich);
                            cmd.ExecuteNonQuery();
                        }
                        else
                        {
                            cmd = new SqlCommand("UPDATE [" + MAU_DICH + "] SET Du_co =@Giatri,Du_no =0  Where Ma_dt =@ma", conn_dich);
                            cmd.Parameters.AddWithValue("@Giatri", du_co - du_no);
                            cmd.Parameters.AddWithValue("@ma", MA_DT);
                            CommonFunctions.openConn(conn_dich);
                            cmd.ExecuteNonQuery();

                        }


                    }
                    // The account-level refresh below runs once, after all parties are written,
                    // and only when the procedure returned at least one row.
                    dt.Dispose();

                    // The parent id of SO_TK_DICH on the destination is looked up first and passed
                    // to tinhtong together with the account.
                    int idCha = bangtk_bll.GetidCha(SO_TK_DICH, conn_dich);
                    bangtk_bll.tinhtong(SO_TK_DICH, idCha,conn_dich);

                    // The account balance is set from the sums of Du_no and Du_co over public
                    // MAU_DICH rows, kept as two separate sides. For example, parties with Du_no
                    // 300 and 200 and one with Du_co 100 give 500 and 100.
                    decimal du_no_dt = CommonFunctions.tinhTong(MAU_DICH, "Du_no", " Where isPublic =1", conn_dich);
                    decimal du_co_dt = CommonFunctions.tinhTong(MAU_DICH, "Du_co", " Where isPublic =1", conn_dich);
                    bangtk_bll.updateSodu(SO_TK_DICH, du_no_dt, du_co_dt, false, conn_dich);


                }
            }

        }

        /// <summary>
        /// Resets the destination stock table mau and delegates the valuation to
        /// proc_ChuyenSD_5CT_BQuan on the source, passing the account, the table name, the period
        /// and csdl_moi. Nothing happens if mau is absent on the source.
        /// </summary>
        public void no_gia(string so_tk, string mau, DateTime tuNgay, DateTime denNgay, string csdl_moi,
                                SqlConnection conn_goc,
                                SqlConnection conn_dich)
        {

            // Existence is checked on the source, while the reset below runs on the destination.
            if (CommonFunctions.TableExisted(mau, conn_goc))
            {
                CommonFunctions.openConn(conn_dich);
                // Every destination row of mau loses its Ton_DK, Don_Gia and Thanh_Tien first, so
                // items the procedure does not write keep zero.
                SqlCommand cmd = new SqlCommand("Update [dbo].[" + mau + "] SET Ton_DK =0, Don_Gia =0, Thanh_Tien =0", conn_dich);
                cmd.ExecuteNonQuery();
                CommonFunctions.openConn(conn_goc);
                // The procedure runs on the source connection; csdl_moi is passed as @DB_Dich.
                cmd = new SqlCommand("proc_ChuyenSD_5CT_BQuan", conn_goc);
                cmd.Parameters.AddWithValue("@SO_TK", so_tk);
                cmd.Parameters.AddWithValue("@MAU", mau);
                cmd.Parameters.AddWithValue("@TuNgay", tuNgay);
                // The upper bound is denNgay plus one day, so the whole of the end date falls
                // before it when the bound is compared with a strict less-than.
                cmd.Parameters.AddWithValue("@DenNgay", denNgay.AddDays(1));
                cmd.Parameters.AddWithValue("@DB_Dich", csdl_moi);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Rebuilds the price table Gia+so_tk and the opening quantity and value in mau on the
        /// destination, using the source's closing stock report for the account. The user may
        /// optionally remove items without stock.
        /// </summary>
        public void lam_gia_Gianhap(string so_tk, string mau, DateTime tuNgay, DateTime denNgay, string csdl_moi,
                                SqlConnection conn_goc,
                                SqlConnection conn_dich)
        {
            // Price table name is "Gia" plus the account number; for example, account 156 gives
            // Gia156.
            string bg = "Gia" + so_tk;
            // Both tables must exist on the source, although every write below goes to the
            // destination.
            if (CommonFunctions.TableExisted(mau, conn_goc) && CommonFunctions.TableExisted(bg, conn_goc))
            {
                CommonFunctions.openConn(conn_dich);
                // The price table is truncated and mau's Ton_DK and Thanh_Tien are zeroed before
                // recomputing, so a failure midway leaves the destination with these values
                // cleared.
                SqlCommand cmd = new SqlCommand("Truncate Table [dbo].[" + bg + "]", conn_dich);
                cmd.ExecuteNonQuery();
                cmd = new SqlCommand("UPDATE [dbo].[" + mau + "] SET Ton_DK = 0,Thanh_Tien=0 ", conn_dich);
                CommonFunctions.openConn(conn_dich);
                cmd.ExecuteNonQuery();

                Ctiet_DAL ctiet = new Ctiet_DAL();
                dsReport ds = new dsReport();
                // Closing stock report for the account over the period. The loop reads its
                // rptTHKHO table, one row per item with Ma_VT, Ck_luong and Ck_Tien.
                ds = ctiet.BaoCao_TonghopKho_Haveprice(ds, tuNgay, denNgay, 0, so_tk, "", mau, 2, "", conn_goc);
                foreach (DataRow row in ds.Tables["rptTHKHO"].Rows)
                {
                    try
                    {
                        string maVT = row["Ma_VT"].ToString();
                        decimal ck_luong = (decimal)CommonFunctions.Parse(row["Ck_luong"].ToString(), CN.Neco);
                        decimal ck_tien = (decimal)CommonFunctions.Parse(row["Ck_Tien"].ToString(), CN.Neco);
                        // Unit price = Ck_Tien / Ck_luong; for example, 1,000,000 over 20 gives
                        // 50,000. A zero Ck_luong makes the decimal division throw
                        // DivideByZeroException, which the catch turns into skipping the item, so
                        // that item gets no row in bg.
                        decimal D_gia = ck_tien / ck_luong;
                        // One bg row is written per item, with isPublic fixed to 1.
                        cmd = new SqlCommand("INSERT INTO [" + bg + "](Ma_vt,Gia,So_lg, TTien, isPublic) VALUES(@Ma_vt,@Gia,@So_lg, @TTien,1)", conn_dich);
                        cmd.Parameters.AddWithValue("@Ma_vt", maVT);
                        cmd.Parameters.AddWithValue("@Gia", D_gia);
                        cmd.Parameters.AddWithValue("@So_lg", ck_luong);
                        cmd.Parameters.AddWithValue("@TTien", ck_tien);
                        cmd.ExecuteNonQuery();
                    }
                    catch
                    {
                        // Any failure on one item, whether in parsing, dividing or inserting,
                        // skips that item and the loop goes on.
                        continue;
                    }

                }
                // The dialog asks whether to delete, for this account, items that no longer have
                // any stock. Answering Yes removes the items in the next step.
                if (CommonFunctions.thongBao("Bạn có muốn xóa bỏ các mặt hàng không còn lượng tồn kho của tìa khoản " + so_tk + " không?"
                    , (int)MessageQuestion.YesNo) == DialogResult.Yes)
                {
                    // Yes removes from mau every item whose code has no row in bg, which includes
                    // items skipped by the loop above.
                    cmd = new SqlCommand("DELETE [" + mau + "] WHERE Ma_VT NOT IN (SELECT MA_VT FROM [" + bg + "])", conn_dich);
                    cmd.ExecuteNonQuery();
                }
                try
                {
                    // Opening quantity and value are rebuilt by summing bg per item. An item in
                    // mau without a bg row gets NULL in both columns, since SUM over no rows is
                    // NULL.
                    cmd = new SqlCommand("UPDATE [dbo].[" + mau + "] SET Ton_DK = (SELECT SUM(b.So_Lg) FROM [" + bg + "] AS b WHERE b.ma_vt = [" + mau + "].ma_vt)", conn_dich);
                    CommonFunctions.openConn(conn_dich);
                    cmd.ExecuteNonQuery();
                    cmd = new SqlCommand("UPDATE [dbo].[" + mau + "] SET Thanh_Tien = (SELECT SUM(b.TTien) FROM [" + bg + "] AS b WHERE b.ma_vt = [" + mau + "].ma_vt)", conn_dich);
                    CommonFunctions.openConn(conn_dich);
                    cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    // The exception goes back to the caller. Nothing is rolled back, so the first
                    // update may already be applied.
                    throw (ex);
                }
            }
        }
        /// <summary>
        /// Same reset-and-rebuild as lam_gia_Gianhap, but bg is filled in one of two ways depending
        /// on BienTc.lic. The value "CK" runs proc_ChuyenSD_5CT_DHCK on the source, with no
        /// per-item loop and no delete prompt. Any other value uses the stock report loop with a
        /// zero-quantity fallback. In both cases mau's opening values are then rebuilt from bg.
        /// </summary>
        public void lam_gia_Donnhap(string so_tk, string mau, DateTime tuNgay, DateTime denNgay, string csdl_moi,
                                SqlConnection conn_goc,
                                SqlConnection conn_dich)
        {
            string bg = "Gia" + so_tk;
            // As in lam_gia_Gianhap, existence is checked on the source while all writes target
            // the destination.
            if (CommonFunctions.TableExisted(mau, conn_goc) && CommonFunctions.TableExisted(bg, conn_goc))
            {
                CommonFunctions.openConn(conn_dich);
                SqlCommand cmd = new SqlCommand("Truncate Table  [dbo].[" + bg + "]", conn_dich);
                cmd.ExecuteNonQuery();
                cmd = new SqlCommand("UPDATE [dbo].[" + mau + "] SET Ton_DK = 0,Thanh_Tien=0 ", conn_dich);
                CommonFunctions.openConn(conn_dich);
                cmd.ExecuteNonQuery();
                CommonFunctions.openConn(conn_goc);
                // In the CK branch, bg holds only what the procedure writes after the truncate
                // above, and the final updates read it as is.
                if (BienTc.lic == "CK")
                {
                    // The procedure gets the same arguments as in no_gia, including the end date
                    // moved one day later and csdl_moi as @DB_Dich.
                    cmd = new SqlCommand("proc_ChuyenSD_5CT_DHCK", conn_goc);
                    cmd.Parameters.AddWithValue("@SO_TK", so_tk);
                    cmd.Parameters.AddWithValue("@MAU", mau);
                    cmd.Parameters.AddWithValue("@TuNgay", tuNgay);
                    cmd.Parameters.AddWithValue("@DenNgay", denNgay.AddDays(1));
                    cmd.Parameters.AddWithValue("@DB_Dich", csdl_moi);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    Ctiet_DAL ctiet = new Ctiet_DAL();
                    dsReport ds = new dsReport();
                    // Same report call and arguments as in lam_gia_Gianhap.
                    ds = ctiet.BaoCao_TonghopKho_Haveprice(ds, tuNgay, denNgay, 0, so_tk, "", mau, 2, "", conn_goc);
                    foreach (DataRow row in ds.Tables["rptTHKHO"].Rows)
                    {
                        try
                        {
                            string maVT = row["Ma_VT"].ToString();
                            decimal ck_luong = (decimal)CommonFunctions.Parse(row["Ck_luong"].ToString(), CN.Neco);
                            decimal ck_tien = (decimal)CommonFunctions.Parse(row["Ck_Tien"].ToString(), CN.Neco);
                            decimal D_gia = 0;
                            // Zero quantity does not throw here: the price falls back to the value
                            // itself. For example, Ck_luong 0 and Ck_Tien 300 give Gia 300, and
                            // the row is still written to bg, so such items survive the delete
                            // below.
                            if (ck_luong != 0)
                            {
                                D_gia = ck_tien / ck_luong;
                            }
                            else
                            {
                                D_gia = ck_tien;
                            }

                            // A failing insert is still skipped by the catch, as in
                            // lam_gia_Gianhap.
                            cmd = new SqlCommand("INSERT INTO [" + bg + "](Ma_vt,Gia,So_lg, TTien, isPublic) VALUES(@Ma_vt,@Gia,@So_lg, @TTien,1)", conn_dich);
                            cmd.Parameters.AddWithValue("@Ma_vt", maVT);
                            cmd.Parameters.AddWithValue("@Gia", D_gia);
                            cmd.Parameters.AddWithValue("@So_lg", ck_luong);
                            cmd.Parameters.AddWithValue("@TTien", ck_tien);
                            cmd.ExecuteNonQuery();
                        }
                        catch
                        {
                            continue;
                        }

                    }

                    if (CommonFunctions.thongBao("Bạn có muốn xóa bỏ các mặt hàng không còn lượng tồn kho của tìa khoản " + so_tk + " không?"
                        , (int)MessageQuestion.YesNo) == DialogResult.Yes)
                    {
                        // Only reached in the non-CK branch, after the user answers Yes.
                        cmd = new SqlCommand("DELETE [" + mau + "] WHERE Ma_VT NOT IN (SELECT MA_VT FROM [" + bg + "])", conn_dich);
                        cmd.ExecuteNonQuery();
                    }
                }

                try
                {
                    // Both branches end here. Items of mau without a bg row get NULL Ton_DK and
                    // Thanh_Tien.
                    cmd = new SqlCommand("UPDATE [dbo].[" + mau + "] SET Ton_DK = (SELECT SUM(b.So_Lg) FROM [" + bg + "] AS b WHERE b.ma_vt = [" + mau + "].ma_vt)", conn_dich);
                    CommonFunctions.openConn(conn_dich);
                    cmd.ExecuteNonQuery();
                    cmd = new SqlCommand("UPDATE [dbo].[" + mau + "] SET Thanh_Tien = (SELECT SUM(b.TTien) FROM [" + bg + "] AS b WHERE b.ma_vt = [" + mau + "].ma_vt)", conn_dich);
                    CommonFunctions.openConn(conn_dich);
                    cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    throw (ex);
                }

            }
        }
        /// <summary>
        /// Always fills bg through proc_ChuyenSD_5CT_DHCK, whatever BienTc.lic holds, and never
        /// asks about deleting items. Otherwise it follows the same truncate, zero and rebuild
        /// order as lam_gia_Donnhap.
        /// </summary>
        public void lam_gia_Donnhap_HSD(string so_tk, string mau, DateTime tuNgay, DateTime denNgay, string csdl_moi,
                                SqlConnection conn_goc,
                                SqlConnection conn_dich)
        {
            string bg = "Gia" + so_tk;
            // Both the stock table and the price table must exist on the source.
            if (CommonFunctions.TableExisted(mau, conn_goc) && CommonFunctions.TableExisted(bg, conn_goc))
            {
                CommonFunctions.openConn(conn_dich);
                SqlCommand cmd = new SqlCommand("Truncate Table  [dbo].[" + bg + "]", conn_dich);
                cmd.ExecuteNonQuery();
                cmd = new SqlCommand("UPDATE [dbo].[" + mau + "] SET Ton_DK = 0,Thanh_Tien=0 ", conn_dich);
                CommonFunctions.openConn(conn_dich);
                cmd.ExecuteNonQuery();
                CommonFunctions.openConn(conn_goc);
                // The procedure runs on the source connection, which is opened just before.
                cmd = new SqlCommand("proc_ChuyenSD_5CT_DHCK", conn_goc);
                cmd.Parameters.AddWithValue("@SO_TK", so_tk);
                cmd.Parameters.AddWithValue("@MAU", mau);
                cmd.Parameters.AddWithValue("@TuNgay", tuNgay);
                cmd.Parameters.AddWithValue("@DenNgay", denNgay.AddDays(1));
                cmd.Parameters.AddWithValue("@DB_Dich", csdl_moi);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.ExecuteNonQuery();

                try
                {
                    // Ton_DK and Thanh_Tien are taken from bg per item, as in the other pricing
                    // methods.
                    cmd = new SqlCommand("UPDATE [dbo].[" + mau + "] SET Ton_DK = (SELECT SUM(b.So_Lg) FROM [" + bg + "] AS b WHERE b.ma_vt = [" + mau + "].ma_vt)", conn_dich);
                    CommonFunctions.openConn(conn_dich);
                    cmd.ExecuteNonQuery();
                    cmd = new SqlCommand("UPDATE [dbo].[" + mau + "] SET Thanh_Tien = (SELECT SUM(b.TTien) FROM [" + bg + "] AS b WHERE b.ma_vt = [" + mau + "].ma_vt)", conn_dich);
                    CommonFunctions.openConn(conn_dich);
                    cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    throw (ex);
                }
            }
        }
        /// <summary>
        /// Makes sure material code mavt exists in the destination table tb_dich by copying its
        /// first matching row from tb_goc on the source. Nothing happens when the code already
        /// exists on the destination or is missing from the source. With isAuto false the user is
        /// asked first, and a No leaves the destination unchanged.
        /// </summary>
        public void checkMaKhoVTHH(string mavt, string tb_goc, string tb_dich, bool isAuto,
                                SqlConnection conn_goc,
                                SqlConnection conn_dich)
        {
            // Only conn_goc is opened here. The Fill calls open a closed connection themselves and
            // close it again, but the final ExecuteNonQuery needs conn_dich to be open already.
            CommonFunctions.openConn(conn_goc);
            try
            {
                // Existence is judged by any row with this Ma_vt, whatever its isPublic value.
                SqlCommand comm = new SqlCommand("select * from [" + tb_dich + "] where Ma_vt=@mavt", conn_dich);
                comm.Parameters.AddWithValue("@mavt", mavt);
                SqlDataAdapter da = new SqlDataAdapter(comm);
                DataTable dt = new DataTable();
                da.Fill(dt);
                if (dt.Rows.Count == 0)
                {
                    // The source row is read only after the destination check fails, so an
                    // existing code costs a single query.
                    comm = new SqlCommand("select * from [" + tb_goc + "] where Ma_vt=@mavt", conn_goc);
                    comm.Parameters.AddWithValue("@mavt", mavt);
                    da = new SqlDataAdapter(comm);
                    DataTable dt_temp = new DataTable();
                    da.Fill(dt_temp);
                    if (dt_temp.Rows.Count > 0)
                    {
                        // If the source holds several rows with this code, only the first is
                        // copied.
                        string Ma_VT = dt_temp.Rows[0]["Ma_VT"].ToString();
                        string Ten_VT = dt_temp.Rows[0]["Ten_VT"].ToString();
                        bool check = true;
                        if (!isAuto)
                        {
                            // The dialog shows the item's code and name and asks whether to copy
                            // it to the destination; only Yes keeps check true.
                            if (CommonFunctions.thongBao("Vật tư, hàng hóa có mã: "
                                + Ma_VT + " - "
                                + Ten_VT
                                + " không tồn tại trên dữ liệu đích, có đồng bộ sang không?"
                                , (int)MessageQuestion.YesNo) == DialogResult.Yes)
                            {
                                check = true;
                            }
                            else
                            {
                                check = false;
                            }
                        }
                        // With isAuto true, check stays true and the row is copied without asking.
                        if (check == true)
                        {
                            string Ma_nhom = dt_temp.Rows[0]["Ma_nhom"].ToString();
                            string DV_Tinh = dt_temp.Rows[0]["DV_Tinh"].ToString();
                            decimal Don_gia = (decimal)CommonFunctions.Parse(dt_temp.Rows[0]["Don_gia"].ToString(), CN.Neco);
                            decimal Ton_DK = (decimal)CommonFunctions.Parse(dt_temp.Rows[0]["Ton_DK"].ToString(), CN.Neco);
                            decimal Thanh_tien = (decimal)CommonFunctions.Parse(dt_temp.Rows[0]["Thanh_tien"].ToString(), CN.Neco);
                            decimal Phithue = (decimal)CommonFunctions.Parse(dt_temp.Rows[0]["Phithue"].ToString(), CN.Neco);
                            string Ma_NCC = dt_temp.Rows[0]["Ma_NCC"].ToString();
                            string BCode = dt_temp.Rows[0]["BCode"].ToString();
                            string Ten_VTE = dt_temp.Rows[0]["Ten_VTE"].ToString();
                            // ACT and isPublic are parsed with CN.Nnumber and cast to Boolean. The
                            // copy keeps the source's isPublic value rather than forcing 1.
                            Boolean ACT = (Boolean)CommonFunctions.Parse(dt_temp.Rows[0]["ACT"].ToString(), CN.Nnumber);
                            Boolean isPublic = (Boolean)CommonFunctions.Parse(dt_temp.Rows[0]["isPublic"].ToString(), CN.Nnumber);
                            comm = new SqlCommand(@"INSERT INTO [dbo].[" + tb_dich + @"]
                                                ([Ma_nhom],[Ma_VT],[Ten_VT],[DV_Tinh],[Don_gia]
                                               ,[Ton_DK],[Thanh_tien],[Ma_NCC],[Phithue]
                                               ,[BCode],[Ten_VTE],[ACT],[isPublic])
                                       VALUES (@Ma_nhom,@Ma_VT,@Ten_VT,@DV_Tinh,@Don_gia,@Ton_DK,@Thanh_tien,@Ma_NCC
                                              ,@Phithue,@BCode,@Ten_VTE,@ACT,@isPublic)", conn_dich);
                            comm.Parameters.AddWithValue("@Ma_nhom", Ma_nhom);
                            comm.Parameters.AddWithValue("@Ma_VT", Ma_VT);
                            comm.Parameters.AddWithValue("@Ten_VT", Ten_VT);
                            comm.Parameters.AddWithValue("@DV_Tinh", DV_Tinh);
                            comm.Parameters.AddWithValue("@Ton_DK", Ton_DK);
                            comm.Parameters.AddWithValue("@Don_gia", Don_gia);
                            comm.Parameters.AddWithValue("@Thanh_tien", Thanh_tien);
                            comm.Parameters.AddWithValue("@Ma_NCC", Ma_NCC);
                            comm.Parameters.AddWithValue("@Phithue", Phithue);
                            comm.Parameters.AddWithValue("@BCode", BCode);
                            comm.Parameters.AddWithValue("@Ten_VTE", Ten_VTE);
                            comm.Parameters.AddWithValue("@ACT", ACT);
                            comm.Parameters.AddWithValue("@isPublic", isPublic);
                            // The inserted row carries the source's Don_gia, Ton_DK and Thanh_tien
                            // unchanged; callers that recompute these must update the row
                            // afterwards.
                            comm.ExecuteNonQuery();
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Rebuilds fixed-asset rows on the destination from values recomputed on the source as of
        /// denNgay. Schedule rows (AutoTS) are copied first. Each asset is then written with an
        /// UPDATE keyed by code and account, missing assets being copied in beforehand. Assets
        /// flagged Giam are deleted at the end.
        /// </summary>
        public void trans_TSCD(string so_tk, string mau, bool isAuto, DateTime tuNgay, DateTime denNgay,
                                SqlConnection conn_goc,
                                SqlConnection conn_dich)
        {
            BangTK_BLL bangtk = new BangTK_BLL();
            SOTHTSCD_DAL bhTS = new SOTHTSCD_DAL();
            dsReport ds = new dsReport();
            DataTable dtMau = new DataTable();


            string sotk = so_tk;
            // Schedule rows are copied before any asset is touched, and the same table name is
            // used on both databases.
            TransferAutoCC_TS("AutoTS", "AutoTS", conn_goc, conn_dich);

            // The mau argument is replaced by the table name that CommonFunctions.getTableName
            // returns for the account on the source. That name drives the source check, the
            // destination copy and updates, and the final delete.
            mau = CommonFunctions.getTableName(sotk, conn_goc);
            if (CommonFunctions.TableExisted(mau, conn_goc))
            {

                // Asset rows come from bhTS.loadMau with the arguments "TC", 1, true, the account
                // and the period. Each becomes a new rptSOTHTS row in the in-memory dataset.
                dtMau = bhTS.loadMau(mau, "TC", 1, true, sotk, tuNgay, denNgay, conn_goc);
                foreach (DataRow rGoc in dtMau.Rows)
                {
                    string ma = rGoc["Ma_VT"].ToString();
                    string tk = rGoc["TK"].ToString();
                    // The rows are staged in the typed dataset first, so all source lookups finish
                    // before anything on the destination changes.
                    DataRow rDtmau = ds.Tables["rptSOTHTS"].NewRow();


                    if (rGoc["Ma_VT"] != null)
                    {
                        rDtmau["Ma_VT"] = rGoc["Ma_VT"].ToString();
                    }
                    else
                    {
                        rDtmau["Ma_VT"] = "";
                    }
                    if (rGoc["TaiKhoan"] != null)
                    {
                        rDtmau["TK"] = rGoc["TK"].ToString();
                    }
                    rDtmau["Giam"] = rGoc["Giam"];
                    rDtmau["Lidogiam"] = rGoc["Lidogiam"];
                    rDtmau["CPKhac"] = rGoc["CPKhac"];

                    // Haomon, So_luong, Thanh_tien (from getMAX_NGGIA), LKNam and GTCon each come
                    // from a separate SOTHTSCD_DAL call keyed by Ma_VT and TK at denNgay, rather
                    // than being copied from the loaded row.
                    rDtmau["Haomon"] = bhTS.getHaomon(ma, tk, denNgay,0, conn_goc);
                        rDtmau["So_luong"] = bhTS.getSo_Luong(ma, tk, denNgay,0, conn_goc);
                    rDtmau["Thanh_tien"] = bhTS.getMAX_NGGIA(ma, tk, denNgay,0, conn_goc);
                    decimal lkNam = bhTS.getLKNamTSCD(ma, tk, denNgay,0, conn_goc);
                    rDtmau["LKNam"] = lkNam;
                    decimal gtCon = bhTS.Load_GTconlai(ma, "", tk, denNgay,0, conn_goc);
                    
                    rDtmau["GTCon"] = gtCon;


                    ds.Tables["rptSOTHTS"].Rows.Add(rDtmau);
                }
                // The second pass writes the staged rows to the destination, one asset at a time.
                foreach (DataRow row in ds.rptSOTHTS.Rows)
                {
                    try
                    {
                        // conn_dich is opened for every row before the copy check and the update
                        // that both need it.
                        CommonFunctions.openConn(conn_dich);
                        string ma = row["Ma_VT"].ToString();
                        string tk = row["TK"].ToString();
                        string lido = row["Lidogiam"].ToString();
                        decimal luong = (decimal)CommonFunctions.Parse(row["So_luong"].ToString(), CN.Neco);
                        decimal tien = (decimal)CommonFunctions.Parse(row["Thanh_tien"].ToString(), CN.Neco);
                        // Unit price divides by 1 when quantity is zero. For example, 0 units
                        // worth 40,000,000 give Don_gia 40,000,000, while 2 units give 20,000,000
                        // each.
                        decimal gia = tien / (luong != 0 ? luong : 1);
                        decimal cpk = (decimal)CommonFunctions.Parse(row["CPKhac"].ToString(), CN.Neco);
                        decimal LKNam = (decimal)CommonFunctions.Parse(row["LKNam"].ToString(), CN.Neco);
                        decimal gtcon = (decimal)CommonFunctions.Parse(row["GTCon"].ToString(), CN.Neco);
                        bool giam = false;
                        if (row["Giam"] != DBNull.Value)
                        {
                            // Giam stays false when the column is DBNull; otherwise it is parsed
                            // like the other flags.
                            giam = (Boolean)CommonFunctions.Parse(row["Giam"].ToString(), CN.Nnumber);
                        }
                        // A missing asset is first copied from the same-named table on the source,
                        // since both table arguments are mau. If the copy is declined in manual
                        // mode, the UPDATE below matches nothing.
                        checkMaTSCD(ma, mau, mau, isAuto, conn_goc, conn_dich);
                        // The update matches on both Ma_VT and TK, so the same code under another
                        // account is left alone.
                        SqlCommand sqlCom = new SqlCommand("Update [" + mau + "] SET So_luong =@Luong, Don_gia =@Gia, CPKhac =@CPKhac, Thanh_Tien =@Tien,\r\n" +
                                                        "                                                    LKNam=@LKNam,GTCon=@GTCon,Giam=@Giam,Lidogiam=@Lidogiam Where Ma_VT =@ma and TK =@tk", conn_dich);
                        sqlCom.Parameters.AddWithValue("@Luong", luong);
                        sqlCom.Parameters.AddWithValue("@Gia", gia);
                        sqlCom.Parameters.AddWithValue("@Tien", tien);
                        sqlCom.Parameters.AddWithValue("@CPKhac", cpk);
                        sqlCom.Parameters.AddWithValue("@LKNam", LKNam);
                        sqlCom.Parameters.AddWithValue("@GTCon", gtcon);
                        sqlCom.Parameters.AddWithValue("@Giam", giam);
                        sqlCom.Parameters.AddWithValue("@Lidogiam", lido);
                        sqlCom.Parameters.AddWithValue("@ma", ma);
                        sqlCom.Parameters.AddWithValue("@tk", tk);
                        sqlCom.ExecuteNonQuery();
                    }
                    catch
                    {
                        // The rethrow stops the transfer at the first failing asset. Rows already
                        // updated stay updated, and the final delete does not run.
                        throw;
                    }
                }
                // After all updates, destination assets with Giam = 1 are removed, including ones
                // whose flag was just set in this pass.
                SqlCommand sqlCom1 = new SqlCommand("Delete [" + mau + "] Where Giam =1", conn_dich);
                sqlCom1.ExecuteNonQuery();

            }
        }
        /// <summary>
        /// Fixed-asset variant of checkMaKhoVTHH. It uses the same destination lookup, copy of the
        /// first source row and optional Yes/No prompt, but with the asset column set, including
        /// dates parsed with CN.Ndat and integer fields parsed with CN.Nint.
        /// </summary>
        public void checkMaTSCD(string mavt, string tb_goc, string tb_dich, bool isAuto,
                                SqlConnection conn_goc,
                                SqlConnection conn_dich)
        {
            CommonFunctions.openConn(conn_goc);
            try
            {
                // Existence on the destination is checked by Ma_vt alone, not by Ma_vt and TK as
                // in trans_TSCD's update.
                SqlCommand comm = new SqlCommand("select * from [" + tb_dich + "] where Ma_vt=@mavt", conn_dich);
                comm.Parameters.AddWithValue("@mavt", mavt);
                SqlDataAdapter da = new SqlDataAdapter(comm);
                DataTable dt = new DataTable();
                da.Fill(dt);
                if (dt.Rows.Count == 0)
                {
                    // The full source row is read only when the destination lacks the code.
                    comm = new SqlCommand("select * from [" + tb_goc + "] where Ma_vt=@mavt", conn_goc);
                    comm.Parameters.AddWithValue("@mavt", mavt);
                    da = new SqlDataAdapter(comm);
                    DataTable dt_temp = new DataTable();
                    da.Fill(dt_temp);
                    if (dt_temp.Rows.Count > 0)
                    {
                        string Ma_VT = dt_temp.Rows[0]["Ma_VT"].ToString();
                        string Ten_VT = dt_temp.Rows[0]["Ten_VT"].ToString();
                        bool check = true;
                        if (!isAuto)
                        {
                            // The dialog shows the asset's code and name and asks whether to copy
                            // it to the destination.
                            if (CommonFunctions.thongBao("TSCD có mã: "
                                + Ma_VT + " - "
                                + Ten_VT
                                + " không tồn tại trên dữ liệu đích, có đồng bộ sang không?"
                                , (int)MessageQuestion.YesNo) == DialogResult.Yes)
                            {
                                check = true;
                            }
                            else
                            {
                                check = false;
                            }
                        }
                        // With isAuto true, the row is copied without asking.
                        if (check == true)
                        {
                            string Ma_nhom = dt_temp.Rows[0]["Ma_nhom"].ToString();
                            string Nuocsx = dt_temp.Rows[0]["Nuocsx"].ToString();
                            string DV_Tinh = dt_temp.Rows[0]["DV_Tinh"].ToString();
                            string Noisd = dt_temp.Rows[0]["Noisd"].ToString();
                            int Loai = (int)CommonFunctions.Parse(dt_temp.Rows[0]["Loai"].ToString(), CN.Nint);
                            int Namsx = (int)CommonFunctions.Parse(dt_temp.Rows[0]["Namsx"].ToString(), CN.Nint);
                            DateTime Namsd = (DateTime)CommonFunctions.Parse(dt_temp.Rows[0]["Namsd"].ToString(), CN.Ndat);
                            DateTime Namkt = (DateTime)CommonFunctions.Parse(dt_temp.Rows[0]["Namkt"].ToString(), CN.Ndat);
                            int Haomon = (int)CommonFunctions.Parse(dt_temp.Rows[0]["Haomon"].ToString(), CN.Nint);
                            decimal So_luong = (decimal)CommonFunctions.Parse(dt_temp.Rows[0]["So_luong"].ToString(), CN.Neco);
                            decimal Don_gia = (decimal)CommonFunctions.Parse(dt_temp.Rows[0]["Don_gia"].ToString(), CN.Neco);
                            decimal Cp_khac = (decimal)CommonFunctions.Parse(dt_temp.Rows[0]["CPKhac"].ToString(), CN.Neco);
                            decimal Thanhtien = (decimal)CommonFunctions.Parse(dt_temp.Rows[0]["Thanh_tien"].ToString(), CN.Neco);
                            decimal Tyle = (decimal)CommonFunctions.Parse(dt_temp.Rows[0]["Tyle"].ToString(), CN.Neco);
                            Boolean Giam = (Boolean)CommonFunctions.Parse(dt_temp.Rows[0]["Giam"].ToString(), CN.Nnumber);
                            string Lidogiam = dt_temp.Rows[0]["Lidogiam"].ToString();
                            decimal KHThang = (decimal)CommonFunctions.Parse(dt_temp.Rows[0]["KHThang"].ToString(), CN.Neco);
                            decimal LKThang = (decimal)CommonFunctions.Parse(dt_temp.Rows[0]["LKThang"].ToString(), CN.Neco);
                            decimal LKNam = (decimal)CommonFunctions.Parse(dt_temp.Rows[0]["LKNam"].ToString(), CN.Neco);
                            decimal gtcon = (decimal)CommonFunctions.Parse(dt_temp.Rows[0]["GTCon"].ToString(), CN.Neco);
                            string Tk = dt_temp.Rows[0]["TK"].ToString();
                            int NguonVon = (int)CommonFunctions.Parse(dt_temp.Rows[0]["Nguonvon"].ToString(), CN.Nint);
                            string Ma_NCC = dt_temp.Rows[0]["Ma_NCC"].ToString();
                            string BCode = dt_temp.Rows[0]["BCode"].ToString();
                            string Ten_VTE = dt_temp.Rows[0]["Ten_VTE"].ToString();
                            Boolean ACT = (Boolean)CommonFunctions.Parse(dt_temp.Rows[0]["ACT"].ToString(), CN.Nnumber);
                            Boolean isPublic = (Boolean)CommonFunctions.Parse(dt_temp.Rows[0]["isPublic"].ToString(), CN.Nnumber);
                            DateTime NgayTL = (DateTime)CommonFunctions.Parse(dt_temp.Rows[0]["NgayTL"].ToString(), CN.Ndat);
                            // All 30 listed columns come from the source row, Giam included. An
                            // asset copied with Giam set is removed by trans_TSCD's final delete
                            // in the same run.
                            comm = new SqlCommand(@"INSERT INTO [dbo].[" + tb_dich + @"]
                                                ([Ma_nhom],[Loai],[Ma_VT],[Ten_VT],[Nuocsx]
                                               ,[Namsx],[DV_Tinh],[Noisd],[Namsd],[Namkt]
                                               ,[Haomon],[So_luong],[Don_gia],[CPKhac]
                                               ,[Thanh_tien],[Tyle],[Giam],[Lidogiam]
                                               ,[KHThang],[LKThang],[LKNam],[GTCon]
                                               ,[TK],[Nguonvon],[Ma_NCC],[BCode],[Ten_VTE]
                                               ,[ACT],[isPublic],[NgayTL])
                                       VALUES (@Ma_nhom,@Loai,@Ma_VT,@Ten_VT,@Nuocsx,@Namsx
                                              ,@DV_Tinh,@Noisd,@Namsd,@Namkt,@Haomon
                                              ,@So_luong,@Don_gia,@CPKhac,@Thanh_tien
                                              ,@Tyle,@Giam,@Lidogiam,@KHThang,@LKThang
                                              ,@LKNam,@GTCon,@TK,@Nguonvon,@Ma_NCC
                                              ,@BCode,@Ten_VTE,@ACT,@isPublic,@NgayTL)", conn_dich);
                            comm.Parameters.AddWithValue("@Ma_nhom", Ma_nhom);
                            comm.Parameters.AddWithValue("@Loai", Loai);
                            comm.Parameters.AddWithValue("@Ma_VT", Ma_VT);
                            comm.Parameters.AddWithValue("@Ten_VT", Ten_VT);
                            comm.Parameters.AddWithValue("@Nuocsx", Nuocsx);
                            comm.Parameters.AddWithValue("@Namsx", Namsx);
                            comm.Parameters.AddWithValue("@DV_Tinh", DV_Tinh);
                            comm.Parameters.AddWithValue("@Noisd", Noisd);
                            comm.Parameters.AddWithValue("@Namsd", Namsd);
                            comm.Parameters.AddWithValue("@Namkt", Namkt);
                            comm.Parameters.AddWithValue("@Haomon", Haomon);
                            comm.Parameters.AddWithValue("@So_luong", So_luong);
                            comm.Parameters.AddWithValue("@Don_gia", Don_gia);
                            comm.Parameters.AddWithValue("@CPKhac", Cp_khac);
                            comm.Parameters.AddWithValue("@Thanh_tien", Thanhtien);
                            comm.Parameters.AddWithValue("@Tyle", Tyle);
                            comm.Parameters.AddWithValue("@Giam", Giam);
                            comm.Parameters.AddWithValue("@Lidogiam", Lidogiam);
                            comm.Parameters.AddWithValue("@KHThang", KHThang);
                            comm.Parameters.AddWithValue("@LKThang", LKThang);
                            comm.Parameters.AddWithValue("@LKNam", LKNam);
                            comm.Parameters.AddWithValue("@GTCon", gtcon);
                            comm.Parameters.AddWithValue("@TK", Tk);
                            comm.Parameters.AddWithValue("@Nguonvon", NguonVon);
                            comm.Parameters.AddWithValue("@Ma_NCC", Ma_NCC);
                            comm.Parameters.AddWithValue("@BCode", BCode);
                            comm.Parameters.AddWithValue("@Ten_VTE", Ten_VTE);
                            comm.Parameters.AddWithValue("@ACT", ACT);
                            comm.Parameters.AddWithValue("@isPublic", isPublic);
                            comm.Parameters.AddWithValue("@NgayTL", NgayTL);
                            comm.ExecuteNonQuery();
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Rebuilds tool rows in the destination table mau from values computed on the source.
        /// Schedule rows (AutoCC) are copied first. For each item from bhCC.loadDK, NGGia, KHThang,
        /// LKThang, Ton_DK, LKNam and GTCon are gathered into rptTHCCDC and then written back with
        /// one UPDATE per item.
        /// </summary>
        public void trans_CCDC(string so_tk, string mau, bool isAuto, DateTime tuNgay, DateTime denNgay,
                                SqlConnection conn_goc,
                                SqlConnection conn_dich)
        {
            dsReport ds = new dsReport();
            Report_DAL dalReport = new Report_DAL();
            CCDC_BLL cpBLL = new CCDC_BLL();
            SOTHCC_DAL bhCC = new SOTHCC_DAL();
            DataTable dtDK = new DataTable();

            // Schedule rows are copied before any tool row is touched, under the same table name
            // on both sides.
            TransferAutoCC_TS("AutoCC", "AutoCC", conn_goc, conn_dich);

            // The source table comes from getTableName for so_tk, while the copy check and the
            // updates on the destination use the mau argument.
            string tableCCDC = CommonFunctions.getTableName(so_tk, conn_goc);
            if (CommonFunctions.TableExisted(tableCCDC, conn_goc))
            {
                // Items come from bhCC.loadDK for the account with the arguments "" and 2 and the
                // period; each gives one staged rptTHCCDC row.
                dtDK = bhCC.loadDK(tableCCDC, so_tk, "", 2, tuNgay, denNgay, conn_goc);
                foreach (DataRow row in dtDK.Rows)
                {
                    DataRow row_ds = ds.Tables["rptTHCCDC"].NewRow();
                    string Ma_VT = row["Ma_VT"].ToString();
                    row_ds["Ma_VT"] = Ma_VT;
                    bhCC.get_noisd(Ma_VT, so_tk, 8, denNgay, conn_goc);
                    decimal NGGia = cpBLL.get_maxNGGia(Ma_VT, so_tk, 0,denNgay, conn_goc);

                    // GTCK is taken from the loaded row and later added into LKNam.
                    decimal GTCK = (decimal)CommonFunctions.Parse(row["GTCK"].ToString(), CN.Neco);
                    row_ds["NGGia"] = NGGia;

                    DataTable dtKH = new DataTable();
                    dtKH = cpBLL.load_GTCK(so_tk, Ma_VT, tuNgay, denNgay, conn_goc);
                    int songay = 0;
                    decimal GTTri = 0;
                    if (dtKH.Rows.Count > 0)
                    {
                        // When load_GTCK returns several rows, each overwrites the previous one,
                        // so songay, GTTri and LKThang end up from the last row.
                        foreach (DataRow row_KH in dtKH.Rows)
                        {
                            songay = (int)CommonFunctions.Parse(row_KH["So_thang"].ToString(), CN.Nint);
                            GTTri = (decimal)CommonFunctions.Parse(row_KH["LKT"].ToString(), CN.Neco);
                            row_ds["LKThang"] = row_KH["LKT"];
                        }
                    }
                    // KHThang = LKT / So_thang; for example, 1,200,000 over 12 gives 100,000. With
                    // So_thang 0 it is LKT itself, and with no rows it is 0.
                    if (songay >0)
                    {
                        row_ds["KHThang"] = GTTri/songay;
                    }
                    else
                    {
                        row_ds["KHThang"] = GTTri;
                    }    

                    // Load_Ton_DK
                    decimal TON = cpBLL.get_Ton_DK(Ma_VT, so_tk, 0, denNgay, conn_goc);
                    // Remaining quantity at denNgay, later used both as Ton_DK and as the divisor
                    // for the unit price.
                    row_ds["Ton_DK"] = TON;

                    DataTable dtGT = new DataTable();
                    dtGT = cpBLL.load_LKNam(so_tk, Ma_VT, denNgay, conn_goc);
                    if (dtGT.Rows.Count > 0)
                    {
                        foreach (DataRow row_GT in dtGT.Rows)
                        {
                            // LKNam = GTCK + LKN, again keeping only the last load_LKNam row. With
                            // no rows LKNam stays DBNull and is later read through
                            // CommonFunctions.Parse.
                            row_ds["LKNam"] = (GTCK) + ((decimal)CommonFunctions.Parse(row_GT["LKN"].ToString(), CN.Neco));
                        }
                    }

                    // Remaining value at denNgay from CCDC_BLL, stored as GTCon.
                    decimal GTCL = cpBLL.Load_GTconlai(Ma_VT, "", so_tk, 0, denNgay, conn_goc);
                    row_ds["GTCon"] = GTCL;

                    ds.Tables["rptTHCCDC"].Rows.Add(row_ds);
                }
                DataTable Temp = ds.rptTHCCDC;
                foreach (DataRow row in ds.rptTHCCDC.Rows)
                {
                    try
                    {

                        string Ma_VT = row["Ma_VT"].ToString();
                        // The update pass reads back the staged values as strings, the same way
                        // the other transfers do.
                        decimal Luong = (decimal)CommonFunctions.Parse(row["Ton_DK"].ToString(), CN.Neco);
                        decimal KHNam = (decimal)CommonFunctions.Parse(row["LKNam"].ToString(), CN.Neco);
                        decimal GTCon = (decimal)CommonFunctions.Parse(row["GTCon"].ToString(), CN.Neco);
                        decimal NGGia = (decimal)CommonFunctions.Parse(row["NGGia"].ToString(), CN.Neco);
                        decimal D_gia =0;
                        // Unit price = NGGia / Ton_DK, falling back to NGGia when quantity is
                        // zero. For example, NGGia 600,000 with 3 units gives 200,000.
                        if (Luong ==0)
                        {
                            D_gia = NGGia;
                        }
                        else
                        {
                             D_gia = NGGia / Luong;
                        }
                        

                        // A missing tool is copied from the source's mau table first, so the
                        // UPDATE has a row to change.
                        checkMaCCDC(Ma_VT, mau, mau, isAuto, conn_goc, conn_dich);
                        CommonFunctions.openConn(conn_dich);
                        // Thanh_tien and NGGia both receive NGGia, CPKhac is reset to 0, and GTCK
                        // receives the LKNam value computed above. The update matches on Ma_VT
                        // only.
                        SqlCommand sqlCom = new SqlCommand("Update [" + mau + "] SET Ton_DK  =@Luong, Don_gia =@gia, GTCon =@gtcon,\r\n" +
                                                                            "                                                    CPKhac =0,Thanh_tien =@nggia, NGGia =@nggia, GTCK =@gtkh Where Ma_VT =@ma", conn_dich);
                        sqlCom.Parameters.AddWithValue("@Luong", Luong);
                        sqlCom.Parameters.AddWithValue("@gia", D_gia);
                        sqlCom.Parameters.AddWithValue("@gtkh", KHNam);
                        sqlCom.Parameters.AddWithValue("@gtcon", GTCon);
                        sqlCom.Parameters.AddWithValue("@ma", Ma_VT);
                        sqlCom.Parameters.AddWithValue("@nggia", NGGia);
                        sqlCom.ExecuteNonQuery();
                    }
                    catch
                    {
                        throw;
                    }
                }

            }

        }
        /// <summary>
        /// Copies public schedule rows from tb_goc on the source to tb_dich on the destination. Any
        /// row whose (So_TK, Ma_VT) pair already has a public row on the destination is skipped.
        /// The check runs per row against the live destination, so two source rows with the same
        /// pair insert only one copy.
        /// </summary>
        public void TransferAutoCC_TS(string tb_goc, string tb_dich,
                                SqlConnection conn_goc,
                                SqlConnection conn_dich)
        {
            CommonFunctions.openConn(conn_goc);
            try
            {
                // Only public source rows are read.
                SqlCommand comm = new SqlCommand("select * from [" + tb_goc + "] where isPublic=1", conn_goc);
                SqlDataAdapter da = new SqlDataAdapter(comm);
                DataTable dt_temp = new DataTable();
                da.Fill(dt_temp);
                if (dt_temp.Rows.Count > 0)
                {
                    foreach (DataRow row_temp in dt_temp.Rows)
                    {
                        string So_TK = row_temp["So_TK"].ToString();
                        string Ma_VT = row_temp["Ma_VT"].ToString();
                        // The destination check also looks only at public rows, so a non-public
                        // destination row with the same pair does not block the insert.
                        comm = new SqlCommand("select * from [" + tb_dich + "] where So_TK=@So_TK AND Ma_VT=@Ma_VT AND isPublic=1", conn_dich);
                        comm.Parameters.AddWithValue("@So_TK", So_TK);
                        comm.Parameters.AddWithValue("@Ma_VT", Ma_VT);
                        da = new SqlDataAdapter(comm);
                        DataTable dt = new DataTable();
                        da.Fill(dt);
                        if (dt.Rows.Count == 0)
                        {
                            string Muc = row_temp["Muc"].ToString();
                            string Ten_VT = row_temp["Ten_VT"].ToString();
                            string LoaiKH = row_temp["LoaiKH"].ToString();
                            string TK_CO = row_temp["TK_CO"].ToString();
                            string Tk_NO = row_temp["TK_NO"].ToString();
                            string Ma_DT = row_temp["Ma_DT"].ToString();
                            string TenDT = row_temp["Ten_DT"].ToString();
                            string Ma_nhom = row_temp["Ma_nhom"].ToString();
                            DateTime NgayBD = (DateTime)CommonFunctions.Parse(row_temp["NgayBD"].ToString(), CN.Ndat);
                            DateTime NgayKT = (DateTime)CommonFunctions.Parse(row_temp["NgayKT"].ToString(), CN.Ndat);
                            // isPublic is parsed from the source row instead of being fixed,
                            // although only rows with isPublic = 1 reach this point.
                            bool isPublic = (bool)CommonFunctions.Parse(row_temp["isPublic"].ToString(), CN.Nnumber);
                            decimal KHThang = (decimal)CommonFunctions.Parse(row_temp["KHThang"].ToString(), CN.Neco);
                            decimal Tyle = (decimal)CommonFunctions.Parse(row_temp["Tyle_PB"].ToString(), CN.Neco);
                            // ID_CPSX is passed as its string form, whatever its source column
                            // type.
                            string IDCPSX = row_temp["ID_CPSX"].ToString();
                            comm = new SqlCommand(@"INSERT INTO [dbo].[" + tb_dich + @"]
                                                ([Muc],[So_TK],[Ma_VT],[Ten_VT],[LoaiKH],[TK_CO],[TK_NO],[Ma_DT]
                                                ,[Ten_DT],[Ma_nhom],[NgayBD],[NgayKT],[isPublic],[KHThang],[Tyle_PB],[ID_CPSX])
                                       VALUES (@Muc,@So_TK,@Ma_VT,@Ten_VT,@LoaiKH,@TK_CO,@TK_NO,@Ma_DT
                                              ,@Ten_DT,@Ma_nhom,@NgayBD,@NgayKT,@isPublic,@KHThang,@Tyle_PB,@ID_CPSX)", conn_dich);
                            comm.Parameters.AddWithValue("@Muc", Muc);
                            comm.Parameters.AddWithValue("@So_TK", So_TK);
                            comm.Parameters.AddWithValue("@Ma_VT", Ma_VT);
                            comm.Parameters.AddWithValue("@Ten_VT", Ten_VT);
                            comm.Parameters.AddWithValue("@LoaiKH", LoaiKH);
                            comm.Parameters.AddWithValue("@TK_CO", TK_CO);
                            comm.Parameters.AddWithValue("@TK_NO", Tk_NO);
                            comm.Parameters.AddWithValue("@Ma_DT", Ma_DT);
                            comm.Parameters.AddWithValue("@Ten_DT", TenDT);
                            comm.Parameters.AddWithValue("@Ma_nhom", Ma_nhom);
                            comm.Parameters.AddWithValue("@NgayBD", NgayBD);
                            comm.Parameters.AddWithValue("@NgayKT", NgayKT);
                            comm.Parameters.AddWithValue("@isPublic", isPublic);
                            comm.Parameters.AddWithValue("@KHThang", KHThang);
                            comm.Parameters.AddWithValue("@Tyle_PB", Tyle);
                            comm.Parameters.AddWithValue("@ID_CPSX", IDCPSX);
                            // Each insert runs on its own, so a failure stops the copy with
                            // earlier rows already inserted; the catch only rethrows.
                            comm.ExecuteNonQuery();
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Tool variant of the copy-if-missing helper. It uses the same destination lookup, copy of
        /// the first source row and optional prompt, with the tool column set: prices, GTCK, GTCon,
        /// NgayPB, NgayKT, LuongTL and NgayTL.
        /// </summary>
        public void checkMaCCDC(string mavt, string tb_goc, string tb_dich, bool isAuto,
                                SqlConnection conn_goc,
                                SqlConnection conn_dich)
        {
            CommonFunctions.openConn(conn_goc);
            try
            {
                // Existence is judged by any destination row with this Ma_vt.
                SqlCommand comm = new SqlCommand("select * from [" + tb_dich + "] where Ma_vt=@mavt", conn_dich);
                comm.Parameters.AddWithValue("@mavt", mavt);
                SqlDataAdapter da = new SqlDataAdapter(comm);
                DataTable dt = new DataTable();
                da.Fill(dt);
                if (dt.Rows.Count == 0)
                {
                    comm = new SqlCommand("select * from [" + tb_goc + "] where Ma_vt=@mavt", conn_goc);
                    comm.Parameters.AddWithValue("@mavt", mavt);
                    da = new SqlDataAdapter(comm);
                    DataTable dt_temp = new DataTable();
                    da.Fill(dt_temp);
                    if (dt_temp.Rows.Count > 0)
                    {
                        string Ma_VT = dt_temp.Rows[0]["Ma_VT"].ToString();
                        string Ten_VT = dt_temp.Rows[0]["Ten_VT"].ToString();
                        bool check = true;
                        if (!isAuto)
                        {
                            // The dialog shows the tool's code and name and asks whether to copy
                            // it to the destination.
                            if (CommonFunctions.thongBao("CCDC có mã: "
                                + Ma_VT + " - "
                                + Ten_VT
                                + " không tồn tại trên dữ liệu đích, có đồng bộ sang không?"
                                , (int)MessageQuestion.YesNo) == DialogResult.Yes)
                            {
                                check = true;
                            }
                            else
                            {
                                check = false;
                            }
                        }
                        // With isAuto true, the row is copied without asking.
                        if (check == true)
                        {
                            string Ma_nhom = dt_temp.Rows[0]["Ma_nhom"].ToString();
                            string DV_Tinh = dt_temp.Rows[0]["DV_Tinh"].ToString();
                            decimal Don_gia = (decimal)CommonFunctions.Parse(dt_temp.Rows[0]["Don_gia"].ToString(), CN.Neco);
                            decimal Ton_DK = (decimal)CommonFunctions.Parse(dt_temp.Rows[0]["Ton_DK"].ToString(), CN.Neco);
                            decimal Thanh_tien = (decimal)CommonFunctions.Parse(dt_temp.Rows[0]["Thanh_tien"].ToString(), CN.Neco);
                            decimal CPKhac = (decimal)CommonFunctions.Parse(dt_temp.Rows[0]["CPKhac"].ToString(), CN.Neco);
                            decimal NGGia = (decimal)CommonFunctions.Parse(dt_temp.Rows[0]["NGGia"].ToString(), CN.Neco);
                            decimal Tyle = (decimal)CommonFunctions.Parse(dt_temp.Rows[0]["Tyle"].ToString(), CN.Neco);
                            decimal GTCK = (decimal)CommonFunctions.Parse(dt_temp.Rows[0]["GTCK"].ToString(), CN.Neco);
                            decimal GTCon = (decimal)CommonFunctions.Parse(dt_temp.Rows[0]["GTCon"].ToString(), CN.Neco);
                            int Loai = (int)CommonFunctions.Parse(dt_temp.Rows[0]["Loai"].ToString(), CN.Nint);
                            string Ma_NCC = dt_temp.Rows[0]["Ma_NCC"].ToString();
                            string BCode = dt_temp.Rows[0]["BCode"].ToString();
                            string Ten_VTE = dt_temp.Rows[0]["Ten_VTE"].ToString();
                            DateTime NgayPB = (DateTime)CommonFunctions.Parse(dt_temp.Rows[0]["NgayPB"].ToString(), CN.Ndat);
                            DateTime NgayKT = (DateTime)CommonFunctions.Parse(dt_temp.Rows[0]["NgayKT"].ToString(), CN.Ndat);
                            Boolean ACT = (Boolean)CommonFunctions.Parse(dt_temp.Rows[0]["ACT"].ToString(), CN.Nnumber);
                            Boolean isPublic = (Boolean)CommonFunctions.Parse(dt_temp.Rows[0]["isPublic"].ToString(), CN.Nnumber);
                            decimal LuongTL = (decimal)CommonFunctions.Parse(dt_temp.Rows[0]["LuongTL"].ToString(), CN.Neco);
                            DateTime NgayTL = (DateTime)CommonFunctions.Parse(dt_temp.Rows[0]["NgayTL"].ToString(), CN.Ndat);
                            // All 22 listed columns are copied from the source row. trans_CCDC
                            // then overwrites the quantity, price and value columns.
                            comm = new SqlCommand(@"INSERT INTO [dbo].[" + tb_dich + @"]
                                                ([Ma_nhom],[Ma_VT],[Ten_VT],[DV_Tinh],[Don_gia],[Ton_DK],[Thanh_tien],[CPKhac]
                                               ,[NGGia],[Tyle],[GTCK],[GTCon],[Loai],[Ma_NCC],[BCode],[Ten_VTE]
                                               ,[NgayPB],[NgayKT],[ACT],[isPublic],[NgayTL],[LuongTL])
                                       VALUES (@Ma_nhom,@Ma_VT,@Ten_VT,@DV_Tinh,@Don_gia,@Ton_DK,@Thanh_tien,@CPKhac
                                              ,@NGGia,@Tyle,@GTCK,@GTCon,@Loai,@Ma_NCC,@BCode,@Ten_VTE
                                              ,@NgayPB,@NgayKT,@ACT,@isPublic,@NgayTL,@LuongTL)", conn_dich);
                            comm.Parameters.AddWithValue("@Ma_nhom", Ma_nhom);
                            comm.Parameters.AddWithValue("@Ma_VT", Ma_VT);
                            comm.Parameters.AddWithValue("@Ten_VT", Ten_VT);
                            comm.Parameters.AddWithValue("@DV_Tinh", DV_Tinh);
                            comm.Parameters.AddWithValue("@Ton_DK", Ton_DK);
                            comm.Parameters.AddWithValue("@Don_gia", Don_gia);
                            comm.Parameters.AddWithValue("@Thanh_tien", Thanh_tien);
                            comm.Parameters.AddWithValue("@CPKhac", CPKhac);
                            comm.Parameters.AddWithValue("@NGGia", NGGia);
                            comm.Parameters.AddWithValue("@Tyle", Tyle);
                            comm.Parameters.AddWithValue("@GTCK", GTCK);
                            comm.Parameters.AddWithValue("@GTCon", GTCon);
                            comm.Parameters.AddWithValue("@Loai", Loai);
                            comm.Parameters.AddWithValue("@Ma_NCC", Ma_NCC);
                            comm.Parameters.AddWithValue("@BCode", BCode);
                            comm.Parameters.AddWithValue("@Ten_VTE", Ten_VTE);
                            comm.Parameters.AddWithValue("@NgayPB", NgayPB);
                            comm.Parameters.AddWithValue("@NgayKT", NgayKT);
                            comm.Parameters.AddWithValue("@ACT", ACT);
                            comm.Parameters.AddWithValue("@isPublic", isPublic);
                            comm.Parameters.AddWithValue("@NgayTL", NgayTL);
                            comm.Parameters.AddWithValue("@LuongTL", LuongTL);
                            comm.ExecuteNonQuery();
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// Produces a filled copy of an Excel report template. The path and cell range default to
        /// MAUKQKD_QD15.XLS and E9:F26, unless a Repcfg entry keyed by this computer's name plus
        /// "KQDHSX" exists on the source. The copy is saved under BienTc.repout_dir and opened in
        /// Excel. Each text cell in the range holding one of fifteen tokens gets every token
        /// expression replaced by a MIMETO_FNC.TINHTOAN value and is written back as a formula.
        /// MIMETO_FNC.W_rep then runs over the same range.
        /// </summary>
        public void trans_KQKD(DateTime tuNgay, DateTime denNgay,
                                SqlConnection conn_goc,
                                SqlConnection conn_dich)
        {
            // Default template path under BienTc.repform_dir, used when no per-machine
            // configuration exists.
            String duongdan = BienTc.repform_dir + "MAUKQKD_QD15.XLS";
            String cell_Start = "E9";
            String cell_End = "F26";
            Repcfg m = new Repcfg();
            Repcfg_BLL mBll = new Repcfg_BLL();
            // The configuration is per machine. An empty Rp_name means no entry was found, and the
            // default path and range stay.
            m = mBll.LoadRepcfgByRp_name2((CommonFunctions.getComputerName() + "KQDHSX"), conn_goc);
            if (!m.Rp_name.Trim().Equals(""))
            {
                duongdan = m.Path;
                cell_Start = m.Start_Cell;
                cell_End = m.End_Cell;
                String Title_Cell = m.Title_Cell;
            }

            // loi tells the finally block whether Excel is open and the workbook should be saved.
            Boolean loi = false;
            object missValule = System.Reflection.Missing.Value;
            Microsoft.Office.Interop.Excel.Application exApp = null;
            Microsoft.Office.Interop.Excel.Workbook exBook = null;
            Worksheet exSheet = null;
            try
            {
                // A missing template is reported to the user in the else branch instead of
                // throwing.
                if (File.Exists(duongdan) == true)
                {
                    // The output name comes from CommonFunctions.save_File with a ddMMyyyyHHmmss
                    // timestamp and is placed under repout_dir. Only this copy is opened below.
                    string duongdandich = BienTc.repout_dir + "\\" + CommonFunctions.save_File(duongdan, DateTime.Now.ToString("ddMMyyyyHHmmss"));
                    if (!duongdandich.Trim().Equals(""))
                    {
                        // These fifteen tokens replace the first fifteen entries of the shared Arr
                        // field; the scan below looks at exactly indexes 0 to 14.
                        Arr[0] = "CKCO";
                        Arr[1] = "CKNO";
                        Arr[2] = "DKCO";
                        Arr[3] = "DKNO";
                        Arr[4] = "DUCK";
                        Arr[5] = "DUDK";
                        Arr[6] = "FSCO";
                        Arr[7] = "FSNC";
                        Arr[8] = "FSNO";
                        Arr[9] = "KTCO";
                        Arr[10] = "KTNC";
                        Arr[11] = "KTNO";
                        Arr[12] = "LKCO";
                        Arr[13] = "LKNC";
                        Arr[14] = "LKNO";

                        //Tim so dong bat dau
                        int dong1 = ae.convertStringToColumn(cell_Start.Substring(0, 1));
                        // The start address is split into its first character, which
                        // ae.convertStringToColumn turns into the inner-loop start dong1, and the
                        // remaining digits, parsed into cot1. For example, "E9" gives E and 9.
                        // Only the first character counts as the column letter.
                        int cot1 = (int)CommonFunctions.Parse(cell_Start.Substring(1, cell_Start.Length - 1), CN.Nint);

                        //Tim so dong ket thuc
                        int dong2 = ae.convertStringToColumn(cell_End.Substring(0, 1));
                        // The end address is split the same way; "F26" gives F and 26. The outer
                        // loop then runs i over rows 9 to 26 and the inner loop j over the two
                        // columns, which is 36 cells.
                        int cot2 = (int)CommonFunctions.Parse(cell_End.Substring(1, cell_End.Length - 1), CN.Nint);

                        // Load Excel
                        exApp = new Microsoft.Office.Interop.Excel.Application();
                        // The copy is opened in a new Excel instance with every optional argument
                        // set to Missing, and only the first worksheet is processed.
                        exBook = (Microsoft.Office.Interop.Excel.Workbook)exApp.Workbooks.Open(duongdandich, missValule, missValule, missValule, missValule, missValule, missValule, missValule, missValule, missValule, missValule, missValule, missValule, missValule, missValule);
                        exSheet = (Worksheet)exBook.Worksheets[1];
                        string cl_Folder = "";
                        Boolean co_pt = false;
                        int index1 = 0;
                        string get_ck = "";
                        // i walks the row numbers cot1..cot2, and j walks the column indexes
                        // dong1..dong2; Cells[i, j] below uses them in that order.
                        for (int i = cot1; i <= cot2; i++)
                        {
                            for (int j = dong1; j <= dong2; j++)
                            {
                                // Reading Formula returns the formula text for formula cells and
                                // the entered text for other cells.
                                object _Folder = ((_Worksheet)exSheet).get_Range(ae.convertColumnToString(j) + i.ToString(), ae.convertColumnToString(j) + i.ToString()).Formula;
                                // Doc tung o
                                if (_Folder != null)
                                {
                                    // The text is upper-cased and trimmed, so tokens match
                                    // whatever their case in the template.
                                    cl_Folder = _Folder.ToString().ToUpper().Trim();

                                    if (cl_Folder.Trim().Length != 0)
                                    {
                                        // Cells that already start with "=" are left untouched;
                                        // only plain text cells are scanned for tokens.
                                        if (cl_Folder.Trim().Substring(0, 1).Equals("="))
                                        {
                                        }
                                        else
                                        {
                                            co_pt = false;
                                            // Each token is handled in turn, and every occurrence
                                            // of it is replaced before moving to the next token.
                                            for (int n = 0; n < 15; n++)
                                            {
                                                // get_ck collects characters from the token start up
                                                // to and including the first ")". For example,
                                                // "CKNO(131)+5" yields "CKNO(131)". If no ")"
                                                // follows, get_ck runs to the end of the text.
                                                index1 = cl_Folder.IndexOf(Arr[n], 0);
                                                for (; ; )
                                                {
                                                    if (index1 < 0)
                                                        break;
                                                    get_ck = "";
                                                    for (int m1 = index1; m1 < cl_Folder.Length; m1++)
                                                    {
                                                        if (cl_Folder.Substring(m1, 1) != ")")
                                                        {
                                                            get_ck = get_ck + cl_Folder.Substring(m1, 1);
                                                        }
                                                        else
                                                        {
                                                            get_ck = get_ck + ")";
                                                            break;
                                                        }
                                                    }
                                                    // The first occurrence of get_ck is replaced by
                                                    // TINHTOAN's result for the period, rounded to
                                                    // (int)CN.Nint decimals. At index 0 the value is put
                                                    // before the rest; otherwise it is placed between
                                                    // the Left and Right parts. If TINHTOAN returns
                                                    // 1200, "CKNO(131)+5" becomes "1200+5".
                                                    if ((cl_Folder.IndexOf(get_ck, 0)) >= 0)
                                                    {
                                                        if ((cl_Folder.IndexOf(get_ck, 0) == 0))
                                                        {
                                                            cl_Folder = (Math.Round(MIMETO_FNC.TINHTOAN(get_ck, tuNgay, denNgay, conn_goc), (int)CN.Nint)
                                                                        + CommonFunctions.Right(cl_Folder, cl_Folder.Length - get_ck.Length));
                                                        }
                                                        else
                                                            cl_Folder = (CommonFunctions.Left(cl_Folder, cl_Folder.IndexOf(get_ck, 0))
                                                                        + Math.Round(MIMETO_FNC.TINHTOAN(get_ck, tuNgay, denNgay, conn_goc), (int)CN.Nint)
                                                                        + CommonFunctions.Right(cl_Folder, cl_Folder.Length - get_ck.Length - cl_Folder.IndexOf(get_ck, 0)));
                                                        co_pt = true;
                                                    }
                                                    // The search starts again from the beginning after
                                                    // each replacement and stops once the token no
                                                    // longer appears, since the inserted value replaces
                                                    // the whole expression.
                                                    index1 = cl_Folder.IndexOf(Arr[n], 0);
                                                }
                                            }
                                            // A cell is written only when some token was replaced,
                                            // and it gets a leading "=" when missing; "1200+5" is
                                            // stored as "=1200+5". Cells without tokens keep their
                                            // original content.
                                            if (cl_Folder.Trim().Length != 0)
                                            {
                                                if (co_pt)
                                                {
                                                    if ((cl_Folder.Trim().StartsWith("=")))
                                                    {
                                                        // Assigning a string that starts with "=" to a cell
                                                        // makes Excel store it as a formula and compute it.
                                                        exSheet.Cells[i, j] = (cl_Folder.Trim());
                                                    }
                                                    else
                                                        exSheet.Cells[i, j] = ("=" + cl_Folder.Trim());
                                                }
                                            }


                                        }
                                    }
                                }
                            }
                        }
                        // After the scan, W_rep receives the sheet, the same bounds in the order
                        // cot1, dong2, dong1, cot2, and the config table "SXKDcfg" with column
                        // "Cell_V" on the source.
                        MIMETO_FNC.W_rep(exSheet, cot1, dong2, dong1, cot2, "SXKDcfg", "Cell_V", conn_goc);
                    }
                }
                else
                {
                    // When the template is missing, the localized "sys_filebc" text is shown with
                    // the path, loi is set and the method returns. The finally block still runs
                    // and skips the Excel handling.
                    CommonFunctions.thongBao(BienTc.rm.GetString("sys_filebc") + " (" + duongdan + ")", CN.Nint);
                    loi = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                // Errors are shown to the user and not rethrown; setting loi makes the finally
                // block skip saving.
                CommonFunctions.thongBao(ex.Message, CN.Nint);
                loi = true;
                exSheet = null;
                exBook = null;
                exApp = null;
            }
            finally
            {
                if (!loi)
                {
                    // On success Excel is made visible and left open with the saved copy for the
                    // user. Alerts are turned off before Save so no prompt interrupts it. The
                    // local references are then set to null, but Excel is not closed here.
                    exApp.Visible = true;
                    exApp.DisplayAlerts = false; // Disable alert
                    exBook.Save();
                    exSheet = null;
                    exBook = null;
                    exApp = null;
                }
                else
                {
                    exSheet = null;
                    exBook = null;
                    exApp = null;
                }
            }
        }


        /// <summary>
        /// Same template-filling steps as trans_KQKD for another report. It uses the defaults
        /// MAULCTT_QD15.XLS and E11:F39, a per-machine key ending in "LCTT", and W_rep with
        /// "LCTTcfg". It does not set its own tokens; it scans the Arr entries as they stand on
        /// this instance.
        /// </summary>
        public void trans_LCTT(DateTime tuNgay, DateTime denNgay,
                                SqlConnection conn_goc,
                                SqlConnection conn_dich)
        {
            // Default template under BienTc.repform_dir, replaced by the configured path when a
            // Repcfg entry exists.
            String duongdan = BienTc.repform_dir + "MAULCTT_QD15.XLS";
            String cell_Start = "E11";
            String cell_End = "F39";
            Repcfg m = new Repcfg();
            Repcfg_BLL mBll = new Repcfg_BLL();
            // The lookup key is the computer name plus "LCTT"; an empty Rp_name keeps the
            // defaults.
            m = mBll.LoadRepcfgByRp_name2((CommonFunctions.getComputerName() + "LCTT"), conn_goc);
            if (!m.Rp_name.Trim().Equals(""))
            {
                duongdan = m.Path;
                cell_Start = m.Start_Cell;
                cell_End = m.End_Cell;
                String Title_Cell = m.Title_Cell;
            }
            Boolean loi = false;
            object missValule = System.Reflection.Missing.Value;
            Microsoft.Office.Interop.Excel.Application exApp = null;
            Microsoft.Office.Interop.Excel.Workbook exBook = null;
            Worksheet exSheet = null;
            try
            {
                if (File.Exists(duongdan) == true)
                {
                    string duongdandich = BienTc.repout_dir + "\\" + CommonFunctions.save_File(duongdan, DateTime.Now.ToString("ddMMyyyyHHmmss"));
                    if (!duongdandich.Trim().Equals(""))
                    {
                        //Tim so dong bat dau
                        int dong1 = ae.convertStringToColumn(cell_Start.Substring(0, 1));
                        // With the defaults, "E11" and "F39" give rows 11 to 39, which is 29 rows
                        // across the columns from E to F.
                        int cot1 = (int)CommonFunctions.Parse(cell_Start.Substring(1, cell_Start.Length - 1), CN.Nint);

                        //Tim so dong ket thuc
                        int dong2 = ae.convertStringToColumn(cell_End.Substring(0, 1));
                        int cot2 = (int)CommonFunctions.Parse(cell_End.Substring(1, cell_End.Length - 1), CN.Nint);

                        // Load Excel
                        exApp = new Microsoft.Office.Interop.Excel.Application();
                        // Only the first worksheet of the saved copy is processed.
                        exBook = (Microsoft.Office.Interop.Excel.Workbook)exApp.Workbooks.Open(duongdandich, missValule, missValule, missValule, missValule, missValule, missValule, missValule, missValule, missValule, missValule, missValule, missValule, missValule, missValule);
                        exSheet = (Worksheet)exBook.Worksheets[1];

                        string cl_Folder = "";
                        Boolean co_pt = false;
                        int index1 = 0;
                        string get_ck = "";
                        // As in trans_KQKD, i is the row number and j the column index passed to
                        // Cells[i, j].
                        for (int i = cot1; i <= cot2; i++)
                        {
                            for (int j = dong1; j <= dong2; j++)
                            {
                                object _Folder = ((_Worksheet)exSheet).get_Range(ae.convertColumnToString(j) + i.ToString(), ae.convertColumnToString(j) + i.ToString()).Formula;
                                // Doc tung o
                                if (_Folder != null)
                                {
                                    cl_Folder = _Folder.ToString().ToUpper().Trim();
                                    if (cl_Folder.Trim().Length != 0)
                                    {
                                        if (cl_Folder.Trim().Substring(0, 1).Equals("="))
                                        {

                                        }
                                        else
                                        {
                                            co_pt = false;
                                            // The token count comes from BienTc.soHam. Arr holds
                                            // create_Arr's values unless trans_KQKD ran earlier on
                                            // this instance and overwrote the first fifteen.
                                            for (int n = 0; n < BienTc.soHam; n++)
                                            {
                                                index1 = cl_Folder.IndexOf(Arr[n], 0);
                                                for (; ; )
                                                {
                                                    if (index1 < 0)
                                                        break;
                                                    get_ck = "";
                                                    // Same substitution as trans_KQKD: each token
                                                    // expression up to its closing ")" is evaluated by
                                                    // TINHTOAN for the period and spliced in, until the
                                                    // token no longer appears.
                                                    for (int m1 = index1; m1 < cl_Folder.Length; m1++)
                                                    {
                                                        if (cl_Folder.Substring(m1, 1) != ")")
                                                        {
                                                            get_ck = get_ck + cl_Folder.Substring(m1, 1);
                                                        }
                                                        else
                                                        {
                                                            get_ck = get_ck + ")";
                                                            break;
                                                        }
                                                    }
                                                    // The replacement text is built from Left and Right
                                                    // pieces around the first occurrence, exactly as in
                                                    // trans_KQKD.
                                                    if ((cl_Folder.IndexOf(get_ck, 0)) >= 0)
                                                    {
                                                        if ((cl_Folder.IndexOf(get_ck, 0) == 0))
                                                        {
                                                            cl_Folder = (Math.Round(MIMETO_FNC.TINHTOAN(get_ck, tuNgay, denNgay, conn_goc), (int)CN.Nint)
                                                                        + CommonFunctions.Right(cl_Folder, cl_Folder.Length - get_ck.Length));
                                                        }
                                                        else
                                                            cl_Folder = (CommonFunctions.Left(cl_Folder, cl_Folder.IndexOf(get_ck, 0))
                                                                        + Math.Round(MIMETO_FNC.TINHTOAN(get_ck, tuNgay, denNgay, conn_goc), (int)CN.Nint)
                                                                        + CommonFunctions.Right(cl_Folder, cl_Folder.Length - get_ck.Length - cl_Folder.IndexOf(get_ck, 0)));
                                                        co_pt = true;
                                                    }
                                                    index1 = cl_Folder.IndexOf(Arr[n], 0);
                                                }
                                            }
                                            if (cl_Folder.Trim().Length != 0)
                                            {
                                                if (co_pt)
                                                {
                                                    if ((cl_Folder.Trim().StartsWith("=")))
                                                    {
                                                        exSheet.Cells[i, j] = (cl_Folder.Trim());
                                                    }
                                                    else
                                                        exSheet.Cells[i, j] = ("=" + cl_Folder.Trim());
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // W_rep gets "LCTTcfg" and "Cell_V", with the bounds in the same order as
                        // in trans_KQKD.
                        MIMETO_FNC.W_rep(exSheet, cot1, dong2, dong1, cot2, "LCTTcfg", "Cell_V", conn_goc);
                    }
                }
                else
                {
                    CommonFunctions.thongBao(BienTc.rm.GetString("sys_filebc") + " (" + duongdan + ")", CN.Nint);
                    loi = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                // Errors are shown and swallowed. Unlike trans_KQKD, the local Excel references
                // are not reset here, but the finally block skips them because loi is set.
                CommonFunctions.thongBao(ex.Message, CN.Nint);
                loi = true;
            }
            finally
            {
                if (!loi)
                {
                    // A successful run leaves Excel visible with the saved output open.
                    exApp.Visible = true;
                    exApp.DisplayAlerts = false; // Disable alert
                    exBook.Save();
                    exSheet = null;
                    exBook = null;
                    exApp = null;
                }
            }
        }
        /// <summary>
        /// Carries foreign-currency holdings of account so_tk into Mau on the destination. A
        /// working table TH+so_tk is rebuilt on the source and filled with one row per currency:
        /// Mau on the source, adjusted by all public credit and debit postings for the account,
        /// with the rate recomputed as amount over quantity. The destination Mau is then truncated
        /// and refilled from the working table with currencies that have a code and a positive
        /// amount.
        /// </summary>
        public void trans_NTE(string so_tk, string Mau, DateTime tuNgay, DateTime denNgay,
                                SqlConnection conn_goc,
                                SqlConnection conn_dich)
        {
            
            CommonFunctions.openConn(conn_goc);
            // The working table lives on the source and is dropped and recreated on every run, so
            // no rows carry over; account 1122, for example, gives TH1122.
            if(CommonFunctions. TableExisted("TH" + so_tk,conn_goc))
                CommonFunctions.ExecuteQuery("DROP TABLE [TH" + so_tk + "]",conn_goc);
            // ID is an identity primary key and isPublic defaults to 1, so the inserts below leave
            // both columns to the database.
            CommonFunctions.ExecuteQuery("CREATE TABLE [TH" + so_tk + "](ID INT PRIMARY KEY NOT NULL IDENTITY(1,1),"
                                            + "Ngoai_te NVARCHAR(50),"
                                            + "Ty_gia decimal(28,8),"
                                            + "So_luong decimal(28,8),"
                                            + "Thanh_tien decimal(28,8),"
                                            + "isPublic bit DEFAULT ((1)))", conn_goc);
            DataTable dt = new DataTable();
            CommonFunctions.openConn(conn_goc);
            // Starting figures per currency: total quantity and amount and the average rate over
            // public Mau rows on the source.
            dt = CommonFunctions.load_DataTable("Select Ngoai_te,SUM(So_Luong)  AS So_luong, Sum(Thanh_Tien)  AS Thanh_tien,Avg(Ty_Gia)  AS Ty_gia FROM [" + Mau + "] WHERE isPublic =1 Group by Ngoai_te", conn_goc);
            foreach (DataRow row in dt.Rows)
            {
                // Each row starts from the grouped values; the adjustments below change only the
                // local copies.
                CommonFunctions.openConn(conn_goc);
                string _Ma_nt = row["Ngoai_te"].ToString();
                decimal _So_LG = (decimal)CommonFunctions.Parse(row["So_luong"].ToString(), CN.Neco);
                decimal _Ty_gia = (decimal)CommonFunctions.Parse(row["Ty_gia"].ToString(), CN.Neco);
                decimal _Thanh_tien = (decimal)CommonFunctions.Parse(row["Thanh_tien"].ToString(), CN.Neco);

                // Only currencies with a code and a positive amount are adjusted by postings.
                // Others go to the working table with their grouped values, apart from the rate
                // recomputation below.
                if (_Ma_nt.Length > 0 && _Thanh_tien > 0)
                {
                    string from3 = "FROM [CTNT] INNER JOIN [CTGHISO]"
                        + " ON [CTNT].[Loai] = [CTGHISO].[LOAI] ";
                    string where3 = "WHERE [CTNT].isPublic =1 and [CTGHISO].isPublic =1 "
                                    + " AND [CTGHISO].[TK_CO] =@so_tk"
                                    + " AND [CTNT].Ngoai_te=@Ngoai_te";
                    DataTable dtCOcc = new DataTable();                    
                    CommonFunctions.openConn(conn_goc);
                    // Credit postings to the account (TK_CO = so_tk) for this currency, taken from
                    // CTNT joined to CTGHISO on Loai, are subtracted. No date bound is applied to
                    // these sums.
                    SqlCommand cmdCO = new SqlCommand("SELECT Sum(So_luong) AS So_lg, Sum(Thanh_tien)  as Thanh_tien " + from3 + where3, conn_goc);
                    cmdCO.Parameters.AddWithValue("@so_tk", so_tk);
                    cmdCO.Parameters.AddWithValue("@Ngoai_te", _Ma_nt);
                    new SqlDataAdapter(cmdCO).Fill(dtCOcc);
                    if(dtCOcc.Rows.Count>0)
                    {
                        foreach (DataRow rowCOcc in dtCOcc.Rows)
                        {
                            _So_LG = _So_LG - (decimal)CommonFunctions.Parse(rowCOcc["So_lg"].ToString(),CN.Neco);
                            _Thanh_tien = _Thanh_tien - (decimal)CommonFunctions.Parse(rowCOcc["Thanh_tien"].ToString(), CN.Neco);
                        }
                    }    
                    from3 = "FROM [CTNT] INNER JOIN [CTGHISO]"
                        + " ON [CTNT].[Loai] = [CTGHISO].[LOAI] ";
                    where3 = "WHERE [CTNT].isPublic =1 and [CTGHISO].isPublic =1 "
                                  + " AND [CTGHISO].[TK_NO] =@so_tk"
                                  + " AND [CTNT].Ngoai_te=@Ngoai_te";
                    DataTable dtNOcc = new DataTable();
                    // Debit postings (TK_NO = so_tk) are added. For example, an opening 1,000
                    // units worth 23,000,000, credits of 200 worth 4,600,000 and debits of 500
                    // worth 11,750,000 leave 1,300 units worth 30,150,000.
                    SqlCommand cmdNO = new SqlCommand("SELECT Sum(So_luong) AS So_lg, Sum(Thanh_tien)  as Thanh_tien " + from3 + where3, conn_goc);
                    cmdNO.Parameters.AddWithValue("@so_tk", so_tk);
                    cmdNO.Parameters.AddWithValue("@Ngoai_te", _Ma_nt);
                    new SqlDataAdapter(cmdNO).Fill(dtNOcc);
                    if (dtNOcc.Rows.Count > 0)
                    {
                        foreach (DataRow rowNOcc in dtNOcc.Rows)
                        {
                            _So_LG = _So_LG + (decimal)CommonFunctions.Parse(rowNOcc["So_lg"].ToString(), CN.Neco);
                            _Thanh_tien = _Thanh_tien + (decimal)CommonFunctions.Parse(rowNOcc["Thanh_tien"].ToString(), CN.Neco);
                        }
                    }
                }

                // The rate becomes amount / quantity rounded to 0 decimals, so 30,150,000 / 1,300
                // = 23,192.3 gives 23,192. With zero quantity the grouped average rate is kept.
                if (_So_LG != 0)
                {
                    _Ty_gia = Math.Round((_Thanh_tien / _So_LG), 0);
                }
                // Insert or update by currency code in the working table on the source. Single
                // quotes in the code are doubled for the literal.
                if (!CommonFunctions.checkExistRow("TH" + so_tk, " Where Ngoai_te=N'" + _Ma_nt.Replace("'", "''") + "'",conn_goc))
                {
                    CommonFunctions.openConn(conn_dich);
                    // conn_dich is opened above, but this command is bound to conn_goc, so the row
                    // goes into the working table on the source.
                    SqlCommand comm = new SqlCommand("INSERT INTO [TH" + so_tk + "](So_luong,Ty_Gia,Thanh_tien,Ngoai_te) VALUES(@So_luong,@Ty_gia,@Thanh_tien,@Ngoai_te)", conn_goc);
                    comm.Parameters.AddWithValue("@So_luong", _So_LG);
                    comm.Parameters.AddWithValue("@Ty_gia", _Ty_gia);
                    comm.Parameters.AddWithValue("@Thanh_tien", _Thanh_tien);
                    comm.Parameters.AddWithValue("@Ngoai_te", _Ma_nt);
                    CommonFunctions.openConn(conn_goc);
                    comm.ExecuteNonQuery();
                }
                else
                {
                    // The update matches by currency code and replaces rate, quantity and amount
                    // with the adjusted values.
                    SqlCommand sqlCom = new SqlCommand("UPDATE [TH" + so_tk + "] SET Ty_gia =@Ty_gia,So_luong =@So_luong,Thanh_tien =@Thanh_tien Where Ngoai_te =@Ngoai_te", conn_goc);
                    sqlCom.Parameters.AddWithValue("@Ty_gia", _Ty_gia);
                    sqlCom.Parameters.AddWithValue("@So_luong", _So_LG);
                    sqlCom.Parameters.AddWithValue("@Thanh_tien", _Thanh_tien);
                    sqlCom.Parameters.AddWithValue("@Ngoai_te", _Ma_nt);
                    CommonFunctions.openConn(conn_goc);
                    sqlCom.ExecuteNonQuery();
                }
            }
            CommonFunctions.openConn(conn_dich);
            // The truncate is bound to conn_dich, so it empties Mau on the destination before the
            // refill. conn_goc is opened for the next load, which reads the working table on the
            // source.
            SqlCommand sqlcom = new SqlCommand("Truncate Table [" + Mau + "]", conn_dich);
            CommonFunctions.openConn(conn_goc);
            sqlcom.ExecuteNonQuery();
            // The working table is regrouped by currency. With one row per currency, the averaged
            // rate equals that row's rate.
            dt = CommonFunctions.load_DataTable("Select Ngoai_te,SUM(So_Luong)  AS So_luong, Sum(Thanh_Tien)  AS Thanh_tien,Avg(Ty_Gia)  AS Ty_gia FROM [TH" + so_tk + "] Group by Ngoai_te", conn_goc);
            foreach (DataRow row in dt.Rows)
            {
                CommonFunctions.openConn(conn_goc);
                string _Ma_nt = row["Ngoai_te"].ToString();
                decimal _So_LG = (decimal)CommonFunctions.Parse(row["So_luong"].ToString(), CN.Neco);
                decimal _Ty_gia = (decimal)CommonFunctions.Parse(row["Ty_gia"].ToString(), CN.Neco);
                decimal _Thanh_tien = (decimal)CommonFunctions.Parse(row["Thanh_tien"].ToString(), CN.Neco);
                // Only currencies with a code and a positive amount are written to the
                // destination, so one whose postings bring the amount to 0 or below disappears
                // from Mau.
                if (_Ma_nt.Length > 0 && _Thanh_tien > 0)
                {
                    CommonFunctions.openConn(conn_dich);
                    // Each refilled row is marked isPublic 1, so the public filters used elsewhere
                    // in this class include it.
                    SqlCommand comm = new SqlCommand("INSERT INTO [" + Mau + "](So_luong,Ty_Gia,Thanh_tien,Ngoai_te,isPublic) VALUES(@So_luong,@Ty_gia,@Thanh_tien,@Ngoai_te,1)", conn_dich);
                    comm.Parameters.AddWithValue("@So_luong", _So_LG);
                    comm.Parameters.AddWithValue("@Ty_gia", _Ty_gia);
                    comm.Parameters.AddWithValue("@Thanh_tien", _Thanh_tien);
                    comm.Parameters.AddWithValue("@Ngoai_te", _Ma_nt);
                    CommonFunctions.openConn(conn_dich);
                    comm.ExecuteNonQuery();
                }
            }
        }
    }
}
