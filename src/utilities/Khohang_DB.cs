/*
 * Builds cost-of-goods issue vouchers and answers the stock queries they need, all as SQL run on a
 * SqlConnection the caller supplies. Stock_transfer reads a source document from CTGHISO and
 * applies each matching BTXK rule. For each rule it rebuilds an issue header in CTGHISO and its
 * item lines in VATTU. It prices those lines from a per-item stock history that one of the
 * do_NXT_* methods builds in a scratch table named after the machine and the account. get_heso and
 * valid_mavt supply unit factors and item checks to that flow. The other methods rename codes
 * across ledger tables, call stored procedures for transfers and expiry lists, and copy or prune
 * order rows.
 */
using System;
using MIVAVEL.Bean;
using System.Data;
using System.Data.SqlClient;

namespace MIVAVEL.utilities
{
    /// <summary>
    /// The class has one field, the static sSQL string that Stock_transfer uses as scratch query
    /// text. Apart from that, each method works only from its arguments, the database and the
    /// BienTc settings it reads, such as username, lic, pcName, loaiGS and namLamViec.
    /// </summary>
    public static class Khohang_DB
    {
        #region XK theo tài khoản giá vốn

        /// <summary>
        /// Kiểm tra tài khoản chứng từ xuất kho có cặp KCNo, KCCo trên nhiều dòng cấu trúc chuyển kho
        /// </summary>
        /// <param name="TKDC">Số tài khoản chứng từ xuất kho</param>
        /// <param name="conn"></param>
        /// <returns></returns>
        public static bool chk_isXKtheoTK(string TKDC, SqlConnection conn)
        {
            
            // Counts the public BTXK rules whose TKDC equals the argument and returns true only
            // when there are at least two. One rule or none gives false: a count of 3 sets c to 3
            // and the result to true, while a count of 1 leaves it false. A null TKDC is sent as
            // an empty string, so it matches only rules whose TKDC is empty.
            bool result = false;
            SqlCommand Lcmd_chk = new SqlCommand("Select count(*) from BTXK Where TKDC=@TKDC and isPublic =1", conn);
            Lcmd_chk.Parameters.AddWithValue("@TKDC", TKDC ?? "");
            CommonFunctions.openConn(conn);
            Object o = Lcmd_chk.ExecuteScalar();
            if (o != null)
            {
                int c = (int)CommonFunctions.Parse(o.ToString(),DataType.intType);
                if (c > 1)
                {
                    result = true;
                }
            }
            return result;
        }

        ///<summary>
        ///Xóa phát sinh bù trừ xuất kho
        ///</summary>
        ///<param name="TypeXK">0: Theo tháng; 1: Theo ngày; 2: Theo tài khoản</param> 
        ///<param name="LoaiGS">0: Độc lập; 1: Phụ thuộc</param> 
        ///<param name="Ngay">Ngày chứng từ</param> 
        ///<param name="TK_KHO">Tài khoản kho liên quan đến chứng từ xuất kho</param> 
        ///<param name="TK_NO">Tài khoản nợ</param> 
        ///<param name="conn">KetNoi CSDL</param> 

        public static void Xoabuttoan(Int32 TypeXK, Int32 LoaiGS, DateTime Ngay, string TK_KHO, string TK_NO, SqlConnection conn)
        {
            // Removes automatically generated issue postings and their lines. These are CTGHISO
            // rows whose ID_AUTO starts with "XK-" and that credit TK_KHO and debit TK_NO. TypeXK
            // 0 matches the month and year of Ngay, TypeXK 1 and 2 match the exact day, month and
            // year, and any other value deletes nothing. Exceptions are rethrown unchanged.
            try
            {
                if (TypeXK == 0)
                {
                    // The VATTU lines must be deleted first, because this delete finds its rows
                    // through a subquery on CTGHISO. If the headers were removed first, the
                    // subquery would match nothing and the lines would stay in VATTU with no
                    // header.
                    SqlCommand Lcmd_GD = new SqlCommand("Delete from VATTU Where Loai in (Select Loai From CTGHISO WHERE LEFT(ID_AUTO,3)=N'XK-' \r\n                                                  AND TK_CO=@TK_KHO AND TK_NO= @TK_NO\r\n                                                  AND datepart(Month,NgayGS) = @Thang AND datepart(Year,NgayGS) = @Nam)", conn);
                    Lcmd_GD.Parameters.AddWithValue("@TK_NO", TK_NO);
                    Lcmd_GD.Parameters.AddWithValue("@Thang", Ngay.Month);
                    Lcmd_GD.Parameters.AddWithValue("@Nam", Ngay.Year);
                    Lcmd_GD.Parameters.AddWithValue("@TK_KHO", TK_KHO);
                    CommonFunctions.openConn(conn);
                    Lcmd_GD.ExecuteNonQuery();

                    // Uses the same filter as the VATTU delete just run, so it removes exactly the
                    // headers whose lines were just cleared. The date parts are taken from NgayGS,
                    // the posting date.
                    Lcmd_GD = new SqlCommand("DELETE CTGHISO WHERE LEFT(ID_AUTO,3)=N'XK-' \r\n                                                  AND TK_CO=@TK_KHO AND TK_NO= @TK_NO\r\n                                                  AND datepart(Month,NgayGS) = @Thang AND datepart(Year,NgayGS) = @Nam", conn);
                    Lcmd_GD.Parameters.AddWithValue("@TK_NO", TK_NO);
                    Lcmd_GD.Parameters.AddWithValue("@Thang", Ngay.Month);
                    Lcmd_GD.Parameters.AddWithValue("@Nam", Ngay.Year);
                    Lcmd_GD.Parameters.AddWithValue("@TK_KHO", TK_KHO);
                    CommonFunctions.openConn(conn);
                    Lcmd_GD.ExecuteNonQuery();
                }
                else if (TypeXK == 1)
                {
                    // Day-level filter: the Day, Month and Year parts of NgayGS must all equal
                    // those of Ngay, so postings on other days of the same month stay in place.
                    SqlCommand Lcmd_GD = new SqlCommand("Delete from VATTU Where Loai in (Select Loai From CTGHISO WHERE LEFT(ID_AUTO,3)=N'XK-' \r\n                                                  AND TK_CO=@TK_KHO AND TK_NO= @TK_NO\r\n                                                  AND datepart(Day,NgayGS) = @Ngay AND datepart(Month,NgayGS) = @Thang AND datepart(Year,NgayGS) = @Nam)", conn);
                    Lcmd_GD.Parameters.AddWithValue("@TK_NO", TK_NO);
                    Lcmd_GD.Parameters.AddWithValue("@Ngay", Ngay.Day);
                    Lcmd_GD.Parameters.AddWithValue("@Thang", Ngay.Month);
                    Lcmd_GD.Parameters.AddWithValue("@Nam", Ngay.Year);
                    Lcmd_GD.Parameters.AddWithValue("@TK_KHO", TK_KHO);
                    CommonFunctions.openConn(conn);
                    Lcmd_GD.ExecuteNonQuery();

                    Lcmd_GD = new SqlCommand("DELETE CTGHISO WHERE LEFT(ID_AUTO,3)=N'XK-' \r\n                                                  AND TK_CO=@TK_KHO AND TK_NO= @TK_NO\r\n                                                  AND datepart(Day,NgayGS) = @Ngay AND datepart(Month,NgayGS) = @Thang AND datepart(Year,NgayGS) = @Nam", conn);
                    Lcmd_GD.Parameters.AddWithValue("@TK_NO", TK_NO);
                    Lcmd_GD.Parameters.AddWithValue("@Ngay", Ngay.Day);
                    Lcmd_GD.Parameters.AddWithValue("@Thang", Ngay.Month);
                    Lcmd_GD.Parameters.AddWithValue("@Nam", Ngay.Year);
                    Lcmd_GD.Parameters.AddWithValue("@TK_KHO", TK_KHO);
                    CommonFunctions.openConn(conn);
                    Lcmd_GD.ExecuteNonQuery();
                }
                else if (TypeXK == 2)
                {
                    // TypeXK 2 runs the same day-level filter and parameter set as TypeXK 1, in
                    // the same lines-then-headers order.
                    SqlCommand Lcmd_GD = new SqlCommand("Delete from VATTU Where Loai in (Select Loai From CTGHISO WHERE LEFT(ID_AUTO,3)=N'XK-' \r\n                                                  AND TK_CO=@TK_KHO AND TK_NO= @TK_NO\r\n                                                  AND datepart(Day,NgayGS) = @Ngay AND datepart(Month,NgayGS) = @Thang AND datepart(Year,NgayGS) = @Nam)", conn);
                    Lcmd_GD.Parameters.AddWithValue("@TK_NO", TK_NO);
                    Lcmd_GD.Parameters.AddWithValue("@Ngay", Ngay.Day);
                    Lcmd_GD.Parameters.AddWithValue("@Thang", Ngay.Month);
                    Lcmd_GD.Parameters.AddWithValue("@Nam", Ngay.Year);
                    Lcmd_GD.Parameters.AddWithValue("@TK_KHO", TK_KHO);
                    CommonFunctions.openConn(conn);
                    Lcmd_GD.ExecuteNonQuery();

                    Lcmd_GD = new SqlCommand("DELETE CTGHISO WHERE LEFT(ID_AUTO,3)=N'XK-' \r\n                                                  AND TK_CO=@TK_KHO AND TK_NO= @TK_NO\r\n                                                  AND datepart(Day,NgayGS) = @Ngay AND datepart(Month,NgayGS) = @Thang AND datepart(Year,NgayGS) = @Nam", conn);
                    Lcmd_GD.Parameters.AddWithValue("@TK_NO", TK_NO);
                    Lcmd_GD.Parameters.AddWithValue("@Ngay", Ngay.Day);
                    Lcmd_GD.Parameters.AddWithValue("@Thang", Ngay.Month);
                    Lcmd_GD.Parameters.AddWithValue("@Nam", Ngay.Year);
                    Lcmd_GD.Parameters.AddWithValue("@TK_KHO", TK_KHO);
                    CommonFunctions.openConn(conn);
                    Lcmd_GD.ExecuteNonQuery();
                }
            }
            catch (System.Exception )
            {
                throw;
            }
        }

        /// <summary>
        /// Chuyển kho xuất kho theo tài khoản (Bù trừ)
        /// </summary>
        /// <param name="isXKtheoTK">Tùy chọn chuyển kho theo kiểu tài khoản nợ, có nhiều dòng</param>
        /// <param name="Kieu">Loại bù trừ . 0: Bù trừ theo tài khoản; 1: Bù trừ theo mã hàng</param>
        /// <param name="Kho_nguon">Kho gốc</param> 
        /// <param name="Kho_dich">Kho liên quan đến 2 tài khoản xuất kho</param> 
        /// <param name="ngayct">Ngày chuyển kho</param> 
        /// <param name="idrec">Loại của tài khoản nợ (Chứng từ hiện thời)</param> 
        /// <param name="conn">KetNoi CSDL</param> 
        public static void Stock_transfer(bool isXKtheoTK, string Kieu, string Kho_nguon,string Kho_dich, DateTime ngayct, Int32 idrec,SqlConnection conn)
        {
            // Builds issue vouchers for the source document idrec, one for each public BTXK rule
            // of Kho_nguon with Level above 0, narrowed to Kho_dich when that is not empty. For
            // each rule it picks the two accounts, clears the voucher it made before, and totals
            // the source lines. It then finds or inserts the voucher header and splits each item
            // quantity over stock rows from a do_NXT_* history, writing priced VATTU lines. Last,
            // it refreshes the header total or deletes an empty voucher. Exceptions are rethrown
            // unchanged.
            bool chuyenkho_hansd = false;

            // This permission of the current user on "frmUpdate" sets the scope of the work. With
            // 0, clearing and totals cover rows of every user. Any other value limits clearing,
            // totals and the day-level item list to rows whose mUser is BienTc.username.
            int isTypeUpdate = Config.getUR_Quyen(BienTc.username, "frmUpdate", conn);
            try
            {
                SqlCommand Lcmd_GD;
                // kprice is the price mode of the target account, read from price_BLL.getKPrice
                // for each rule. Value 2, without lot tracking, writes one line per item priced
                // from the source amount. Value 0 walks the stock history entry by entry, and any
                // other value walks it by price.
                int kprice = 0;
                CommonFunctions.openConn(conn);
                Price_BLL price_BLL = new Price_BLL();
                BangTK_BLL new_BangTK_BLL = new BangTK_BLL();
                Bang5CT_BLL new_CT5_BLL = new Bang5CT_BLL();
                VatTu_BLL vt_BLL = new VatTu_BLL();
                CTGS_BLL gs_BLL = new CTGS_BLL();
                string TK_DP = "";
                string TK_NO = "";
                string TKNoLead = "";
                string SoCTDG = "";
                string DT_DT = "";
                string DT_NH = "";
                string DT_VV = "";
                string DT_DC = "";
                string DT_MA_CTNO = "";
                string DT_TEN_CTNO = "";
                string DT_DT2 = "";
                string DT_NH2 = "";
                string DT_VV2 = "";
                string DT_DC2 = "";
                string DT_MA_CTCO = "";
                string DT_TEN_CTCO = "";
                string sql = "";
                string SoCT = "";
                string IDAUTO = "";
                string IDAUTO1 = "";
                string IDAUTO_DELETE = "";
                string IDAUTO1_DELETE = "";
                string IDAUTO_DELETE_OLD = "";
                string MoTa = "";
                string LoaiGV = string.Empty;
                string tempTable = "";
                // Ngaygiao is the STT given to the voucher when it may share the source's STT. It
                // comes from the source row, or from LayStt when there is no source row.
                int Ngaygiao = 0;
                // kh is the Loai of the voucher header being built. It stays 0 when no header
                // exists, is set from SCOPE_IDENTITY on insert, and keys every VATTU line written
                // for the rule.
                int kh = 0;
                decimal gt = 0;
                decimal giadv = 0;
                bool is5169 = false;

                // This SQL fragment keeps the CTGHISO rows whose NGAYGS, read with style 103,
                // equals ngayct written as dd/MM/yyyy. It is spliced into the day-level total,
                // count and item queries, which then compare by date text, not by parameter.
                string condition = " convert(Datetime,CTGHISO.NGAYGS,103) = convert(Datetime,'" + ngayct.ToString("dd/MM/yyyy") + "',103) ";

                // maunguon is the template table of the source account. Items are looked up in it
                // by Ma_VT for their name, and its first character decides whether
                // tinhGiaBinhQuan's value replaces the unit price.
                string maunguon = new_BangTK_BLL.laymaubySotk(Kho_nguon, conn);

                // Loads the source document header; its SOCT2, STT and partner fields are copied
                // into every voucher this call creates. When no row exists, SoCTDG stays empty,
                // the partner fields stay empty and Ngaygiao takes the next free STT from LayStt.
                DataTable nd = CommonFunctions.loadDataTable("Select * From CTGHISO Where Loai =" + idrec, conn);
                if (nd.Rows.Count > 0)
                {
                    SoCTDG = nd.Rows[0]["SOCT2"].ToString();
                    // The source STT is kept so that, when BienTc.loaiGS is 1 and the rule is
                    // document-level, the new voucher gets the same STT as the document it derives
                    // from.
                    Ngaygiao = (int)CommonFunctions.Parse(nd.Rows[0]["STT"].ToString(), DataType.intType);
                    DT_DT = nd.Rows[0]["DOITUONG"].ToString();
                    DT_DT2 = nd.Rows[0]["DOITUONG2"].ToString();
                    DT_NH = nd.Rows[0]["NHang"].ToString();
                    DT_VV = nd.Rows[0]["VEVIEC"].ToString();
                    DT_DC = nd.Rows[0]["DIACHI"].ToString();
                    DT_MA_CTNO = nd.Rows[0]["MA_CTNO"].ToString();
                    DT_TEN_CTNO = nd.Rows[0]["TEN_CTNO"].ToString();
                    DT_NH2 = nd.Rows[0]["NHang2"].ToString();
                    DT_VV2 = nd.Rows[0]["VEVIEC2"].ToString();
                    DT_DC2 = nd.Rows[0]["DIACHI2"].ToString();
                    DT_MA_CTCO = nd.Rows[0]["MA_CTCO"].ToString();
                    DT_TEN_CTCO = nd.Rows[0]["TEN_CTCO"].ToString();
                }
                else
                {
                    SoCTDG = "";
                    Ngaygiao = CommonFunctions.LayStt("CTGHISO", "STT", conn);
                }
                //Khi chuyển kho theo tài khoản giá vốn
                DataTable dt_ln;
                // Rules come ordered by Level, then by KCNO, so document-level rules (Level 1) run
                // before rules of higher levels. Rows with Level 0 or null are left out by the
                // query itself.
                if (Kho_dich != "")
                {
                    dt_ln = loadTable(createCommand("Select * From BTXK Where isPublic=1 AND TKDC=@TKDC AND KCCO=@KCCO AND Loai =@Loai AND [Level] > 0 Order by [Level],[KCNO]", conn, "@TKDC", Kho_nguon, "@KCCO", Kho_dich, "@Loai", Kieu.ToString()));
                }
                else
                {
                    dt_ln = loadTable(createCommand("Select * From BTXK Where isPublic=1 AND TKDC=@TKDC AND Loai =@Loai AND [Level] > 0 Order by [Level],[KCNO]", conn, "@TKDC", Kho_nguon, "@Loai", Kieu.ToString()));
                }
                foreach (DataRow dr in dt_ln.Rows)
                {
                    int Thang_goc = 0;
                    if (dr["Level"] != DBNull.Value)
                    {
                        Thang_goc = (int)CommonFunctions.Parse(dr["Level"].ToString(),DataType.intType);
                    }
                    // sql is the rule's Comment text. It leads the voucher description, and when
                    // it is empty the description falls back to the source NOI_DUNG or to a fixed
                    // phrase.
                    sql = dr["Comment"].ToString();
                    if (Thang_goc > 0)
                    {
                        TKNoLead = dr["TKDC"].ToString();
                        LoaiGV = dr["Loai"].ToString().Trim();

                        // _tmpCO starts as the template of KCCO. If that template starts with 5 or
                        // 9, is5169 is set and Kho_dich becomes KCCO. Otherwise _tmpCO is re-read
                        // as the template of KCNO and Kho_dich becomes KCNO. In both cases TK_NO
                        // holds KCCO and TK_DP holds KCNO, and the insert writes TK_NO into the
                        // CTGHISO credit column TK_CO and TK_DP into the debit column TK_NO.
                        string _tmpCO = new_BangTK_BLL.laymaubySotk(dr["KCCO"].ToString(), conn);
                        if (_tmpCO.StartsWith("5") || _tmpCO.StartsWith("9"))
                        {
                            is5169 = true;

                            TK_NO = dr["KCCO"].ToString();
                            TK_DP = dr["KCNO"].ToString();
                            // Reassigning Kho_dich does not change dt_ln, which is already loaded.
                            // The new value steers the price settings, the stock history and the
                            // tinhGiaBinhQuan call for this rule, and it stays set for later
                            // rules.
                            Kho_dich = TK_NO;
                        }
                        else
                        {
                            is5169 = false;
                            _tmpCO = new_BangTK_BLL.laymaubySotk(dr["KCNO"].ToString(), conn);
                            TK_NO = dr["KCCO"].ToString();
                            TK_DP = dr["KCNO"].ToString();
                            Kho_dich = TK_DP;
                            //DP = KCNO
                        }
                        // Both price settings are read again for the account chosen just above, so
                        // each rule in the loop can take a different pricing path.
                        chuyenkho_hansd = price_BLL.getKPrice_HSD(Kho_dich, conn);
                        kprice = price_BLL.getKPrice(Kho_dich, conn);
                        if (Thang_goc == 1)
                        {
                            SoCT = nd.Rows[0]["SOCT2"].ToString() != null ? nd.Rows[0]["SOCT2"].ToString() : string.Empty;
                            // Document-level key: the source Loai, the order number,
                            // day/month/year and the account that is not Kho_dich. For Loai L,
                            // order S and account A it reads "L/S-Zd/m/y-A". In this branch the
                            // key only reaches the log text, while the voucher is keyed by IDAUTO1
                            // = "CK1-" plus the source Loai, giving one voucher per source
                            // document and account pair.
                            IDAUTO = nd.Rows[0]["LOAI"] + "/" + SoCT + "-Z" + ngayct.Day + "/" + ngayct.Month + "/" + ngayct.Year + "-" + (Kho_dich == TK_NO ? TK_DP : TK_NO);
                            IDAUTO1 = "CK1-" + nd.Rows[0]["LOAI"].ToString();

                            // With a rule comment, the description is the comment plus the source
                            // NOI_DUNG under license "AP". Otherwise it also carries the order
                            // number and date when SoCT is present, and is only the comment and
                            // date when SoCT is empty. Without a rule comment, the description is
                            // the source NOI_DUNG unchanged.
                            if (sql != "")
                            {
                                if (BienTc.lic == "AP")
                                {
                                    MoTa = sql + " - " + nd.Rows[0]["NOI_DUNG"].ToString();
                                }
                                else if (SoCT != "")
                                {
                                    if (sql != "")
                                    {
                                        MoTa = sql + " - " + nd.Rows[0]["NOI_DUNG"].ToString() + " - đơn hàng: " + SoCT + ", ngày: " + ngayct.ToString("dd/MM/yyyy");
                                    }
                                    else
                                    {
                                        MoTa = " Giá vốn - " + nd.Rows[0]["NOI_DUNG"].ToString() + " - đơn hàng: " + SoCT + ", ngày: " + ngayct.ToString("dd/MM/yyyy");
                                    }
                                }
                                else if (sql != "")
                                {
                                    MoTa = sql + ", ngày: " + ngayct.ToString("dd/MM/yyyy");
                                }
                                else
                                {
                                    MoTa = " Giá vốn - " + nd.Rows[0]["NOI_DUNG"].ToString() + ", ngày: " + ngayct.ToString("dd/MM/yyyy");
                                }
                            }
                            else
                            {
                                MoTa = nd.Rows[0]["NOI_DUNG"].ToString();
                            }
                            // The old key is "CK1-" + order number + "-Zd/m-" + the account that
                            // is not Kho_dich. The delete that follows removes a CTGHISO row with
                            // that key, prefixed "XK-", crediting TK_NO and debiting TK_DP, for
                            // the year of ngayct.
                            IDAUTO_DELETE = "CK1-" + SoCT + "-Z" + ngayct.Day + "/" + ngayct.Month + "-" + (Kho_dich == TK_NO ? TK_DP : TK_NO);
                            IDAUTO_DELETE_OLD = "DELETE FROM CTGHISO WHERE ID_AUTO=@ID_AUTO AND TK_CO=@TK_CO AND TK_NO=@TK_NO AND NAMCT=" + ngayct.Year;
                            //Xóa phiếu cũ
                            CommonFunctions.openConn(conn);
                            createCommand(IDAUTO_DELETE_OLD, conn, "@ID_AUTO", "XK-" + IDAUTO_DELETE, "@TK_CO", TK_NO, "@TK_NO", TK_DP).ExecuteNonQuery();
                        }
                        else
                        {
                            // Day-level key: "Zd/m/y-" plus the account that is not Kho_dich.
                            // IDAUTO1 adds "CK2-" in front, so every source document posted that
                            // day for the same account pair feeds one shared voucher.
                            IDAUTO = "Z" + ngayct.Day + "/" + ngayct.Month + "/" + ngayct.Year + "-" + (Kho_dich == TK_NO ? TK_DP : TK_NO);
                            IDAUTO1 = "CK2-" + IDAUTO;
                            if (sql != "")
                            {
                                MoTa = sql + " - Xuất giá vốn theo ngày: " + ngayct.ToString("dd/MM/yyyy");
                            }
                            else
                            {
                                MoTa = " - Xuất giá vốn theo ngày: " + ngayct.ToString("dd/MM/yyyy");
                            }
                            // For day-level rules, the old row removed is the current user's row
                            // keyed "XK-CK1-Zd/m/-" plus the account. It is matched on the debit
                            // account and the year only.
                            IDAUTO1_DELETE = "CK1-Z" + ngayct.Day + "/" + ngayct.Month + "/-" + (Kho_dich == TK_NO ? TK_DP : TK_NO);
                            IDAUTO_DELETE_OLD = "DELETE FROM CTGHISO WHERE mUser =@mUser AND ID_AUTO=@ID_AUTO AND TK_NO=@TK_NO AND NAMCT=" + ngayct.Year;
                            //Xóa phiếu cũ
                            CommonFunctions.openConn(conn);
                            createCommand(IDAUTO_DELETE_OLD, conn, "@mUser", BienTc.username, "@ID_AUTO", "XK-" + IDAUTO1_DELETE, "@TK_NO", TK_DP).ExecuteNonQuery();
                        }
                        // A voucher is built only when the target template does not start with
                        // "1". _tmpCO here is the KCCO template for rules whose credit template
                        // starts with 5 or 9, and the KCNO template for all other rules.
                        if (!_tmpCO.Substring(0, 1).Equals("1"))
                        {
                            // Existing lines are deleted but the header is only hidden (isPublic
                            // 0). This lets the header lookup still find it and reuse its Loai,
                            // and the final total update or the header refresh makes it public
                            // again. With isTypeUpdate 0 every user's rows are affected; otherwise
                            // only the current user's.
                            if (isTypeUpdate == 0)
                            {
                                CommonFunctions.openConn(conn);
                                createCommand("DELETE FROM VATTU WHERE Loai in(SELECT LOAI FROM CTGHISO WHERE ID_AUTO=@ID_AUTO AND TK_CO=@TK_CO AND TK_NO=@TK_NO)", conn, "@ID_AUTO", "XK-" + IDAUTO1, "@TK_CO", TK_NO, "@TK_NO", TK_DP).ExecuteNonQuery();
                                createCommand("UPDATE CTGHISO SET isPublic =0 WHERE ID_AUTO=@ID_AUTO AND TK_CO=@TK_CO AND TK_NO=@TK_NO", conn, "@ID_AUTO", "XK-" + IDAUTO1, "@TK_CO", TK_NO, "@TK_NO", TK_DP).ExecuteNonQuery();
                                Dal.App_LogDAO.InsertApp_Log("Xóa chứng từ ghi sổ CTGHISO", "DELETE FROM CTGHISO WHERE ID_AUTO=N'XK-" + IDAUTO1 + "'", "XK = " + IDAUTO1, "", "Khohang_DB", "KHO HÀNG", "TD", conn);
                            }
                            else
                            {
                                CommonFunctions.openConn(conn);
                                createCommand("DELETE FROM VATTU WHERE Loai in(SELECT LOAI FROM CTGHISO WHERE mUser =@mUser AND ID_AUTO=@ID_AUTO AND TK_CO=@TK_CO AND TK_NO=@TK_NO)", conn, "@mUser", BienTc.username, "@ID_AUTO", "XK-" + IDAUTO1, "@TK_CO", TK_NO, "@TK_NO", TK_DP).ExecuteNonQuery();
                                createCommand("UPDATE CTGHISO SET isPublic =0 WHERE mUser =@mUser AND ID_AUTO=@ID_AUTO AND TK_CO=@TK_CO AND TK_NO=@TK_NO", conn, "@mUser", BienTc.username, "@ID_AUTO", "XK-" + IDAUTO1, "@TK_CO", TK_NO, "@TK_NO", TK_DP).ExecuteNonQuery();
                                Dal.App_LogDAO.InsertApp_Log("Xóa chứng từ ghi sổ CTGHISO", "DELETE FROM CTGHISO WHERE mUser =N'" + BienTc.username + "' AND ID_AUTO=N'XK-" + IDAUTO1 + "'", "", "", "Khohang_DB", "KHO HÀNG", "TD", conn);
                            }
                            
                            // Document-level rules: gt is the sum of THANH_TIEN over the public
                            // lines of the source document. sSQL is left holding the matching
                            // row-count query, which runs right after the branch.
                            if (Thang_goc == 1)
                            {
                                sSQL = "SELECT Sum(VATTU.THANH_TIEN) AS TIEN FROM CTGHISO INNER JOIN VATTU ON CTGHISO.LOAI = VATTU.LOAI WHERE CTGHISO.isPublic=1 AND VATTU.isPublic=1 AND CTGHISO.LOAI =" + idrec;
                                gt = sSQL.Trim().Equals("") ? 0 : (decimal)CommonFunctions.Parse(CommonFunctions.ExecuteScalar(sSQL, conn).ToString(), DataType.decimalType);
                                sSQL = "SELECT COUNT(*) FROM CTGHISO INNER JOIN VATTU ON CTGHISO.LOAI = VATTU.LOAI WHERE CTGHISO.isPublic=1 AND VATTU.isPublic=1 AND CTGHISO.LOAI =" + idrec;
                            }
                            else
                            {
                                // Day-level rules: the totals cover every public document posted
                                // on ngayct whose credit or debit account equals the rule's TKDC.
                                // The credit account is used when LoaiGV, upper-cased, is "CO",
                                // and the debit account otherwise. When isTypeUpdate is above 0,
                                // only the current user's rows count.
                                sSQL = "SELECT Sum(VATTU.THANH_TIEN) AS TIEN FROM CTGHISO INNER JOIN VATTU ON CTGHISO.LOAI = VATTU.LOAI WHERE CTGHISO.isPublic=1 AND VATTU.isPublic=1 AND " + condition + " AND " + (LoaiGV.ToUpper().Equals("CO") ? "CTGHISO.TK_CO" : "CTGHISO.TK_NO") + " =@TKNoLead " + (Thang_goc.Equals(1) ? " AND CTGHISO.SOCT2 =@SoCTDG" : "") + (isTypeUpdate > 0 ? " AND mUser =@mUser" : "");
                                CommonFunctions.openConn(conn);
                                // createCommand always adds @TKNoLead, @SoCTDG and @mUser.
                                // Parameters that the SQL text does not name are still sent and
                                // have no effect on the result.
                                gt = sSQL.Trim().Equals("") ? 0 : (decimal)CommonFunctions.Parse(createCommand(sSQL, conn, "@TKNoLead", TKNoLead, "@SoCTDG", SoCTDG, "@mUser", BienTc.username).ExecuteScalar().ToString(), DataType.decimalType);
                                sSQL = "SELECT COUNT(*) FROM CTGHISO INNER JOIN VATTU ON CTGHISO.LOAI = VATTU.LOAI WHERE CTGHISO.isPublic=1 AND VATTU.isPublic=1 AND " + condition + " AND " + (LoaiGV.ToUpper().Equals("CO") ? "CTGHISO.TK_CO" : "CTGHISO.TK_NO") + " =@TKNoLead " + (Thang_goc.Equals(1) ? " AND CTGHISO.SOCT2 =@SoCTDG" : "") + (isTypeUpdate > 0 ? " AND mUser =@mUser" : "");
                            }
                            CommonFunctions.openConn(conn);
                            // check_exist_vt is the row count from the query now in sSQL. A
                            // voucher is built only when it is above 0, so a source with no public
                            // lines gets only the clean-up done above.
                            int check_exist_vt = sSQL.Trim().Equals("") ? 0 : (int)CommonFunctions.Parse(createCommand(sSQL, conn, "@TKNoLead", TKNoLead, "@SoCTDG", SoCTDG, "@mUser", BienTc.username).ExecuteScalar().ToString(), DataType.intType);

                            //Nếu có số tiền
                            if (check_exist_vt > 0)
                            {
                                int NGiao = Ngaygiao;
                                // Looks for a header that already has this ID_AUTO and account
                                // pair, hidden ones included, so a rerun refreshes the same Loai
                                // instead of adding another voucher. kh is 0 when nothing is found
                                // or the value is null.
                                Object o_kh = createCommand("Select top 1 LOAI From CTGHISO Where ID_AUTO = @ID_AUTO And TK_NO = @TK_NO AND TK_CO =@TK_CO", conn, "@ID_AUTO", "XK-" + IDAUTO1, "@TK_NO", TK_DP, "@TK_CO", TK_NO).ExecuteScalar();
                                kh = (o_kh == null || o_kh == DBNull.Value) ? 0 : (int)CommonFunctions.Parse(o_kh.ToString(), DataType.intType);
                                if (kh <= 0)
                                {
                                    NGiao = Ngaygiao;
                                    // Inserts a new header with NGAYCT equal to NGAYGS, ID_REC 0,
                                    // CTGS_SO 1 and isPublic 1. SCOPE_IDENTITY returns the new
                                    // Loai, which becomes kh and links the VATTU lines. TIEN
                                    // starts at gt and is replaced later by the sum of the written
                                    // lines when that sum is positive.
                                    Lcmd_GD = new SqlCommand("INSERT INTO [CTGHISO](THANG_HT,STT,NGAYGS,NamCT,SOCT,NGAYCT,\r\n\t                                                        NOI_DUNG,TK_NO,TK_CO,TIEN,ID_REC,mUser,CTGS_SO,SOCT2,ID_AUTO,\r\n                                                            DOITUONG,NHang,VEVIEC,DIACHI,MA_CTNO,TEN_CTNO,DOITUONG2,NHang2,VEVIEC2,DIACHI2,MA_CTCO,TEN_CTCO,isPublic)\r\n                                                        values(\r\n\t                                                        @THANG_HT,@STT,@NGAYGS,@NamCT,@SOCT,@NGAYGS,@NOI_DUNG,\r\n\t                                                        @TK_NO,\t@TK_CO,@TIEN,0,@mUser,1,@SOCT2,@ID_AUTO,\r\n                                                            @DOITUONG,@NHang,@VEVIEC,@DIACHI,@MA_CTNO,@TEN_CTNO,@DOITUONG2,@NHang2,@VEVIEC2,@DIACHI2,@MA_CTCO,@TEN_CTCO,1)\r\n                                                        select SCOPE_IDENTITY()", conn);
                                    Lcmd_GD.Parameters.AddWithValue("@THANG_HT", ngayct.Date.Month);
                                    // The source STT is reused only when BienTc.loaiGS is 1 and
                                    // the rule is document-level. Any other case draws a fresh STT
                                    // from LayStt, and NGiao keeps it for the tinhGiaBinhQuan
                                    // call.
                                    if (BienTc.loaiGS == 1 && Thang_goc == 1)
                                    {
                                        Lcmd_GD.Parameters.AddWithValue("@STT", Ngaygiao);
                                    }
                                    else
                                    {
                                        NGiao = CommonFunctions.LayStt("CTGHISO", "STT", conn);
                                        Lcmd_GD.Parameters.AddWithValue("@STT", NGiao);
                                    }
                                    Lcmd_GD.Parameters.AddWithValue("@NGAYGS", ngayct);
                                    Lcmd_GD.Parameters.AddWithValue("@SOCT2", SoCTDG == null ? "" : SoCTDG); Lcmd_GD.Parameters.AddWithValue("@SOCT", SoCT);
                                    Lcmd_GD.Parameters.AddWithValue("@NOI_DUNG", MoTa); Lcmd_GD.Parameters.AddWithValue("@TIEN", gt);
                                    Lcmd_GD.Parameters.AddWithValue("@TK_NO", TK_DP); Lcmd_GD.Parameters.AddWithValue("@TK_CO", TK_NO);
                                    Lcmd_GD.Parameters.AddWithValue("@ID_AUTO", "XK-" + IDAUTO1);
                                    Lcmd_GD.Parameters.AddWithValue("@mUser", BienTc.username); Lcmd_GD.Parameters.AddWithValue("@NamCT", BienTc.namLamViec);
                                    Lcmd_GD.Parameters.AddWithValue("@DOITUONG", DT_DT);
                                    Lcmd_GD.Parameters.AddWithValue("@NHang", DT_NH);
                                    Lcmd_GD.Parameters.AddWithValue("@VEVIEC", DT_VV);
                                    Lcmd_GD.Parameters.AddWithValue("@DIACHI", DT_DC);
                                    Lcmd_GD.Parameters.AddWithValue("@MA_CTNO", DT_MA_CTNO);
                                    Lcmd_GD.Parameters.AddWithValue("@TEN_CTNO", DT_TEN_CTNO);
                                    Lcmd_GD.Parameters.AddWithValue("@DOITUONG2", DT_DT2);
                                    Lcmd_GD.Parameters.AddWithValue("@NHang2", DT_NH2);
                                    Lcmd_GD.Parameters.AddWithValue("@VEVIEC2", DT_VV2);
                                    Lcmd_GD.Parameters.AddWithValue("@DIACHI2", DT_DC2);
                                    Lcmd_GD.Parameters.AddWithValue("@MA_CTCO", DT_MA_CTCO);
                                    Lcmd_GD.Parameters.AddWithValue("@TEN_CTCO", DT_TEN_CTCO);
                                    kh = (int)CommonFunctions.Parse(Lcmd_GD.ExecuteScalar().ToString(), DataType.intType);
                                    // After the insert, checkAutoDS is called with the credit
                                    // account, the new Loai, the working year and the month of
                                    // ngayct.
                                    gs_BLL.checkAutoDS(TK_NO, kh, "CO", BienTc.namLamViec, ngayct.Month, conn);
                                }
                                else
                                {
                                    // Refreshes a reused header: only the posting date, month,
                                    // year, description and visibility change. Accounts, partner
                                    // fields and TIEN are left for the total update after the
                                    // lines are written.
                                    Lcmd_GD = new SqlCommand("UPDATE CTGHISO SET NGAYGS =@NGAYGS,THANG_HT =@THANG_HT,NamCT =@NamCT,NOI_DUNG =@NOI_DUNG, isPublic =1 WHERE Loai =@LoaiCT", conn);
                                    Lcmd_GD.Parameters.AddWithValue("NGAYGS", ngayct);
                                    Lcmd_GD.Parameters.AddWithValue("THANG_HT", ngayct.Date.Month);
                                    Lcmd_GD.Parameters.AddWithValue("LoaiCT", kh);
                                    Lcmd_GD.Parameters.AddWithValue("NOI_DUNG", MoTa);
                                    Lcmd_GD.Parameters.AddWithValue("@NamCT", BienTc.namLamViec);
                                    CommonFunctions.openConn(conn);
                                    Lcmd_GD.ExecuteNonQuery();

                                    // NGiao takes the STT stored on the reused header. It is
                                    // passed on to tinhGiaBinhQuan for the price lookup.
                                    Object o = CommonFunctions.getCellValue("CTGHISO", "STT", " Where Loai =" + kh, conn);
                                    if (o != null)
                                    {
                                        NGiao = (int)CommonFunctions.Parse(o.ToString(),DataType.intType);
                                    }
                                }
                                if (kh > 0)
                                {
                                    // Builds the list of items to offset. Document-level rules
                                    // take each public line of the source document in ID order,
                                    // with lot, expiry and XID only when chuyenkho_hansd is set,
                                    // and blanks otherwise. Day-level rules group all matching
                                    // documents of the day by item, XID, lot and expiry, summing
                                    // quantity, amount and promotional quantity. That query has no
                                    // Ghi_Chu column, which is why GhiChu is read only when
                                    // Thang_goc is 1.
                                    if (Thang_goc == 1)
                                    {
                                        if (chuyenkho_hansd)
                                        {
                                            sSQL = "SELECT VATTU.ID, VATTU.MA_VT, VATTU.So_Luong AS Luong, VATTU.Thanh_tien AS Tien, VATTU.Luong_KM AS KM,XID,VATTU.Lo, VATTU.Han, Ghi_Chu \r\n                                                 FROM VATTU RIGHT JOIN CTGHISO ON  VATTU.LOAI =CTGHISO.LOAI \r\n                                                 WHERE CTGHISO.isPublic=1 AND VATTU.isPublic=1 AND CTGHISO.LOAI =" + idrec + " Order by VATTU.ID";
                                        }
                                        else
                                        {
                                            sSQL = "SELECT VATTU.ID, VATTU.MA_VT, VATTU.So_Luong AS Luong, VATTU.Thanh_tien AS Tien, VATTU.Luong_KM AS KM,'' as XID,'' as Lo,'' as Han, Ghi_Chu \r\n                                                 FROM VATTU RIGHT JOIN CTGHISO ON  VATTU.LOAI =CTGHISO.LOAI \r\n                                                 WHERE CTGHISO.isPublic=1 AND VATTU.isPublic=1 AND CTGHISO.LOAI =" + idrec + " Order by VATTU.ID";
                                        }
                                    }
                                    else
                                    {
                                        sSQL = "SELECT MA_VT, sum(So_Luong) AS Luong, sum(Thanh_tien) AS Tien,sum(Luong_KM) AS KM, XID,VATTU.Lo, VATTU.Han as XID FROM VATTU  RIGHT JOIN CTGHISO ON  VATTU.LOAI =CTGHISO.LOAI  WHERE CTGHISO.isPublic=1 AND VATTU.isPublic=1 AND ";
                                        sSQL += isTypeUpdate > 0 ? " CTGHISO.mUser =@mUser AND " : "";
                                        sSQL = sSQL + condition+" AND " + (LoaiGV.Equals("CO") ? " CTGHISO.TK_CO " : " CTGHISO.TK_NO") + "=@TKNoLead GROUP BY VATTU.MA_VT,VATTU.XID,VATTU.Lo, VATTU.Han";
                                    }
                                    DataTable dt_xuatbtt = loadTable(createCommand(sSQL, conn, "@mUser", BienTc.username, "@TKNoLead", TKNoLead));// Bảng lấy d/s mặt hàng bị bù trừ
                                    if (dt_xuatbtt.Rows.Count > 0)
                                    {
                                        string don_vi_tinh = "";
                                        foreach (DataRow dr_btt in dt_xuatbtt.Rows)
                                        {//Duyệt qua d/s hàng bị bù trừ
                                            don_vi_tinh = "";
                                            string mavt_dm = dr_btt["Ma_VT"].ToString();
                                            string Lo = dr_btt["Lo"].ToString();
                                            string ldg_XID = dr_btt["XID"].ToString();
                                            string GhiChu = "";
                                            if (Thang_goc == 1)
                                            {
                                                GhiChu = dr_btt["Ghi_Chu"].ToString();
                                            }
                                            // Each item is looked up in the source template. Every
                                            // matching row there supplies the item name and yields
                                            // its own set of lines, while the unit comes from the
                                            // target template.
                                            SqlDataAdapter adap_btt = new SqlDataAdapter("Select * From [" + maunguon + "] Where Ma_VT =@Ma_vt", conn);
                                            adap_btt.SelectCommand.Parameters.AddWithValue("@Ma_vt", mavt_dm);
                                            DataTable dt_btt2 = new DataTable();
                                            adap_btt.Fill(dt_btt2);
                                            foreach (DataRow dr_btt2 in dt_btt2.Rows)
                                            {//Duyệt qua danh mục tương ứng của hàng bị bù trừ
                                                string ten_vt = dr_btt2["Ten_vt"].ToString();
                                                Decimal phithue = (decimal)CommonFunctions.Parse(dr_btt2["Phithue"].ToString(), DataType.decimalType);
                                                string dvt = dr_btt2["DV_Tinh"].ToString();
                                                Decimal LuongTH = (decimal)CommonFunctions.Parse(dr_btt["Luong"].ToString(), DataType.decimalType);
                                                Decimal TienTH = (decimal)CommonFunctions.Parse(dr_btt["Tien"].ToString(), DataType.decimalType);
                                                Decimal LuongTHKM = (decimal)CommonFunctions.Parse(dr_btt["KM"].ToString(), DataType.decimalType);

                                                // The unit price of the offset amount: TienTH 1,000
                                                // for LuongTH 50 gives 20. A zero quantity gives
                                                // price 0 instead of a division by zero.
                                                if (LuongTH != 0)
                                                {
                                                    giadv = TienTH / LuongTH;
                                                }
                                                else
                                                {
                                                    giadv = 0;
                                                }
                                                try
                                                {
                                                    // ExecuteScalar returns null when the target
                                                    // template has no row for the item, and calling
                                                    // ToString on null throws. The catch turns that
                                                    // case, and any other error, into an empty unit.
                                                    don_vi_tinh = createCommand("Select DV_tinh From [" + _tmpCO + "] Where Ma_VT =@Ma_VT", conn, "@Ma_VT", mavt_dm).ExecuteScalar().ToString();
                                                }
                                                catch { don_vi_tinh = ""; }
                                                // Scratch table name: BienTc.pcName + "_temp_XKGV" +
                                                // TK_NO for rules whose credit template starts with
                                                // 5 or 9, or + TK_DP otherwise. The history builders
                                                // drop and recreate this table on every call.
                                                tempTable = "" + BienTc.pcName + "_temp_XKGV" + (is5169 ? TK_NO : TK_DP);
                                                // Items missing from the target template get no
                                                // lines. If no item gets lines, the voucher's
                                                // quantity stays 0 and it is deleted at the end.
                                                if (valid_mavt(_tmpCO, mavt_dm, conn))
                                                {
                                                    // heso raises the price and lowers the quantity by
                                                    // the same factor, so the amount does not change.
                                                    // With giadv 20, heso 10 and LuongTH 50, the code
                                                    // gives giadv 200, lg 5 and thanhtien 1,000, which
                                                    // equals TienTH.
                                                    Decimal heso = get_heso(maunguon, maunguon, mavt_dm, conn);
                                                    Decimal luong_mu_no = LuongTH;
                                                    //Lấy slg bù trừ trên 1 dòng của mẫu nguồn
                                                    if ((kprice == 2) && !chuyenkho_hansd)
                                                    {
                                                        // With kprice 2 and no lot tracking, each item gets
                                                        // one line. tonkt from tinhGiaBinhQuan replaces the
                                                        // unit price only when the source template starts
                                                        // with "9"; otherwise the price stays TienTH /
                                                        // LuongTH.
                                                        Decimal tonkt = new_CT5_BLL.tinhGiaBinhQuan(Kho_dich, mavt_dm, _tmpCO, 0, NGiao, ngayct, conn);
                                                        //Nếu mẫu nguồn là TP nhập khẩu thì lấy giá đích
                                                        if (maunguon.Substring(0, 1).Equals("9")) giadv = tonkt;
                                                        giadv = giadv * heso;

                                                        Decimal giavon = giadv;
                                                        Decimal lg = luong_mu_no / heso;
                                                        Decimal thanhtien = giadv * lg;

                                                        vt_BLL.insertAllRow(kh, mavt_dm, ten_vt, don_vi_tinh, giadv, 0, giavon, lg, thanhtien, LuongTHKM, ldg_XID, GhiChu, conn);
                                                    }
                                                    else
                                                    {
                                                        // Picks the stock history. Under license "CK",
                                                        // kprice 0 uses do_NXT_donnhapCK and other values
                                                        // use do_NXT_GianhapCK. Other licenses use
                                                        // do_NXT_donnhap with the item's XID and LoaiBC 1,
                                                        // or do_NXT_Gianhap. With kprice 0 and
                                                        // chuyenkho_hansd set, both use do_NXT_donnhap_HanSD
                                                        // with the item's lot. Each returned row supplies
                                                        // Luongton, Don_Gia and XID.
                                                        DataTable dtNXT = new DataTable();
                                                        int iddel = 0;
                                                        //Đích lấy lịch sử của chính hàng bị bù trừ mà ko cần nguồn.
                                                        if (BienTc.lic == "CK")
                                                        {
                                                            if (kprice == 0 && chuyenkho_hansd != false)
                                                            {
                                                                dtNXT = do_NXT_donnhap_HanSD(Kho_dich, mavt_dm, Lo, iddel, ngayct, conn);
                                                            }
                                                            else if (kprice == 0)
                                                            {
                                                                dtNXT = do_NXT_donnhapCK(tempTable, Kho_dich, mavt_dm, 0, ngayct, kprice, conn);
                                                            }
                                                            else
                                                            {
                                                                dtNXT = do_NXT_GianhapCK(tempTable, Kho_dich, mavt_dm, 0, ngayct, conn);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if (kprice == 0 && chuyenkho_hansd != false)
                                                            {
                                                                dtNXT = do_NXT_donnhap_HanSD(Kho_dich, mavt_dm, Lo, iddel, ngayct, conn);
                                                            }
                                                            else if (kprice == 0)
                                                            {
                                                                dtNXT = do_NXT_donnhap(tempTable, Kho_dich, mavt_dm, 0, ngayct, kprice, ldg_XID, 1, conn);
                                                            }
                                                            else
                                                            {
                                                                // In the price-based path, the item's XID text is
                                                                // parsed as a decimal and passed as Gia_nhap. A
                                                                // result of 0 leaves do_NXT_Gianhap reading every
                                                                // price of the item.
                                                                Decimal _XID = (decimal)CommonFunctions.Parse(ldg_XID, DataType.decimalType);
                                                                dtNXT = do_NXT_Gianhap(tempTable, Kho_dich, mavt_dm, 0, _XID, ngayct, conn);
                                                            }
                                                        }


                                                        // luongBTT is the quantity still to place, in target
                                                        // units. Each stock row takes what it holds, and the
                                                        // walk ends when luongBTT reaches 0.
                                                        Decimal luongBTT = luong_mu_no / heso;//Luong quy doi tren 1 dong cua bang bù trừ (danh mục)
                                                        if ((kprice == 0) && chuyenkho_hansd != false)
                                                        {
                                                            String Muc = "";
                                                            DateTime Hansd = new DateTime();
                                                            // Lot path: negative stock is made positive before
                                                            // use. A row with zero stock takes everything still
                                                            // needed, at price 0, and sets the need to 0. With a
                                                            // need of 10 over rows holding 4 and 0, the first
                                                            // gives 4 at its price, leaving 6, and the second
                                                            // gives 6 at zero price.
                                                            foreach (DataRow dr3 in dtNXT.Rows)
                                                            {
                                                                Muc = "";
                                                                if (luongBTT > 0)
                                                                {
                                                                    Decimal luongton = (decimal)CommonFunctions.Parse(dr3["Luongton"].ToString(), DataType.decimalType);
                                                                    Decimal CKhau = 0;
                                                                    // The row price is rounded to 8 decimals, then
                                                                    // multiplied by heso. CKhau is fixed at 0, so hesocp
                                                                    // always equals giaxuat on this path.
                                                                    Decimal giaxuat = Math.Round((decimal)CommonFunctions.Parse(dr3["Don_Gia"].ToString(), DataType.decimalType), 8);
                                                                    if (dr3["Han"] != DBNull.Value)
                                                                    {
                                                                        Hansd = (System.DateTime)CommonFunctions.Parse(dr3["Han"].ToString(),CommonFunctions.IS_DATE);
                                                                    }
                                                                    // Muc (the lot) and Hansd keep the values of the
                                                                    // last row read. A remainder line therefore carries
                                                                    // the last lot seen, or an empty lot and
                                                                    // DateTime.MinValue when no row was read.
                                                                    Muc = dr3["Lo"].ToString();
                                                                    string XID = dr3["XID"].ToString();
                                                                    giaxuat = giaxuat * heso;
                                                                    Decimal hesocp = giaxuat * (1 - CKhau / 100);
                                                                    Decimal QDi = 0;
                                                                    if (luongton < 0) luongton = luongton * -1;

                                                                    if (luongBTT > luongton)
                                                                    {
                                                                        QDi = luongton;
                                                                        if (luongton == 0)
                                                                        {
                                                                            QDi = luongBTT;
                                                                            luongBTT = 0;
                                                                            giaxuat = 0;
                                                                            hesocp = 0;
                                                                        }
                                                                        else
                                                                        {
                                                                            luongBTT = luongBTT - luongton;
                                                                        }
                                                                        vt_BLL.insertAllRow(TK_NO,kh, mavt_dm, ten_vt, don_vi_tinh, giaxuat, 0, hesocp, QDi, Math.Round(QDi * giaxuat, 8), 0, Muc, Hansd, XID, GhiChu, conn);
                                                                    }
                                                                    else
                                                                    {
                                                                        QDi = luongBTT;
                                                                        vt_BLL.insertAllRow(TK_NO, kh, mavt_dm, ten_vt, don_vi_tinh, giaxuat, 0, hesocp, QDi, Math.Round(QDi * giaxuat, 8), 0, Muc, Hansd, XID, GhiChu, conn);
                                                                        luongBTT = 0;
                                                                        break;
                                                                    }
                                                                }
                                                            }
                                                            // Whatever no stock row covered is written as one
                                                            // line with zero price and amount. This keeps the
                                                            // voucher quantity equal to the quantity being
                                                            // offset.
                                                            if (luongBTT > 0)
                                                            {
                                                                vt_BLL.insertAllRow(TK_NO, kh, mavt_dm, ten_vt, don_vi_tinh, 0, 0, 0, luongBTT, 0, 0, Muc, Hansd,"", GhiChu, conn);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // Non-lot path: rows are used in the order the
                                                            // history returned them, and a row is taken whole
                                                            // while the need is larger. With a need of 10 over
                                                            // rows holding 4 and 8, the first line takes 4,
                                                            // leaving 6, and the second takes 6 and stops the
                                                            // loop. Every line carries the item's full
                                                            // promotional quantity LuongTHKM.
                                                            foreach (DataRow dr3 in dtNXT.Rows)
                                                            {
                                                                if (luongBTT > 0)
                                                                {
                                                                    Decimal luongton = (decimal)CommonFunctions.Parse(dr3["Luongton"].ToString(), DataType.decimalType);
                                                                    Decimal CKhau = 0;
                                                                    Decimal giaxuat = Math.Round((decimal)CommonFunctions.Parse(dr3["Don_Gia"].ToString(), DataType.decimalType), 8);

                                                                    string XID = dr3["XID"].ToString();
                                                                    giaxuat = giaxuat * heso;
                                                                    Decimal hesocp = giaxuat * (1 - CKhau / 100);
                                                                    Decimal QDi = 0;

                                                                    if (luongBTT > luongton)
                                                                    {
                                                                        QDi = luongton;
                                                                        luongBTT = luongBTT - luongton;
                                                                        vt_BLL.insertAllRow(kh, mavt_dm, ten_vt, don_vi_tinh, giaxuat, 0, hesocp, QDi, Math.Round(QDi * giaxuat, 8), LuongTHKM, XID, GhiChu, conn);
                                                                    }
                                                                    else
                                                                    {
                                                                        QDi = luongBTT;
                                                                        vt_BLL.insertAllRow(kh, mavt_dm, ten_vt, don_vi_tinh, giaxuat, 0, hesocp, QDi, Math.Round(QDi * giaxuat, 8), LuongTHKM, XID, GhiChu, conn);
                                                                        luongBTT = 0;
                                                                        break;
                                                                    }
                                                                }

                                                            }

                                                            // The remainder line has zero price, zero amount and
                                                            // an empty XID, and it repeats LuongTHKM like the
                                                            // priced lines.
                                                            if (luongBTT > 0)
                                                            {
                                                                vt_BLL.insertAllRow(kh, mavt_dm, ten_vt, don_vi_tinh, 0, 0, 0, luongBTT, 0, LuongTHKM, "", GhiChu, conn);
                                                            }
                                                        }

                                                    }
                                                }
                                            }
                                        }
                                    }
                                    // Header totals are recomputed from the VATTU lines just
                                    // written. A positive amount updates TIEN and makes the header
                                    // public again. If the amount is not positive and the quantity
                                    // is 0 or below, the lines and header are deleted. A positive
                                    // quantity with no amount leaves the header as it is.
                                    Decimal num_tientemp = (decimal)CommonFunctions.Parse(CommonFunctions.ExecuteScalar("Select SUM(Thanh_Tien) From VATTU Where Loai =" + kh, conn).ToString(), DataType.decimalType);
                                    Decimal num_luongtemp = (decimal)CommonFunctions.Parse(CommonFunctions.ExecuteScalar("Select SUM(So_luong) From VATTU Where Loai =" + kh, conn).ToString(), DataType.decimalType);
                                    if (num_tientemp > 0)
                                    {//Nếu sau khi xuất tiền >0 thì cập nhật CTGS
                                        Lcmd_GD = new SqlCommand("UPDATE CTGHISO SET TIEN =@TIEN, isPublic =1 Where Loai =@Loai", conn);
                                        Lcmd_GD.Parameters.AddWithValue("@TIEN", num_tientemp); Lcmd_GD.Parameters.AddWithValue("@Loai", kh);
                                        Lcmd_GD.ExecuteNonQuery();
                                        Dal.App_LogDAO.InsertApp_Log("Phát sinh doanh thu " + TKNoLead, " Tự động xuất kho giá vốn đơn hàng: " + IDAUTO, "0", num_tientemp.ToString(),"", "KHO HÀNG", "TD", conn);
                                    }
                                    else
                                    {
                                        if (num_luongtemp <= 0)
                                        {//Nếu xuất kho cũng chưa có slg bù trừ thì xóa bỏ phiếu xuất.
                                            CommonFunctions.ExecuteQuery("DELETE FROM VATTU Where Loai =" + kh, conn);
                                            CommonFunctions.ExecuteQuery("DELETE FROM CTGHISO Where Loai =" + kh, conn);
                                            Dal.App_LogDAO.InsertApp_Log("Xóa chứng từ ghi sổ CTGHISO", "DELETE FROM CTGHISO Where Loai =" + kh, "", "","Khohang_DB", "KHO HÀNG", "TD", conn);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        #endregion

        #region Common functions
        private static SqlCommand createCommand(string sql, SqlConnection conn, params object[] thamso)
        {
            SqlCommand cmd = new SqlCommand(sql, conn);
            for (int i = 0; i + 1 < thamso.Length; i += 2)
            {
                cmd.Parameters.AddWithValue((string)thamso[i], thamso[i + 1] ?? "");
            }
            return cmd;
        }

        /// <summary>
        /// SqlDataAdapter.Fill opens a closed connection and closes it again afterwards, and leaves
        /// an open connection open, so callers need not open the connection first.
        /// </summary>
        private static DataTable loadTable(SqlCommand cmd)
        {
            DataTable dt = new DataTable();
            SqlDataAdapter adap = new SqlDataAdapter(cmd);
            adap.Fill(dt);
            return dt;
        }

        /// <summary>
        /// Conversion factor for an item between two template tables. It reads DV_Tinh for the item
        /// in mau_goc and in mau_dich (the last matching row wins), then HeSo from one public
        /// DMDVConv row for that unit pair. Units U1 and U2 with a HeSo of 12 give 12. The result
        /// is 1 when Ma_vt is blank, no factor row exists, the factor is 0, or any error occurs.
        /// </summary>
        public static Decimal get_heso(string mau_goc, string mau_dich, string Ma_vt,SqlConnection conn)
        {
            // 1. Lấy đơn vị tính trong từng mẫu của 1 mã vật tư
            BangTK_BLL new_BangTK_BLL = new BangTK_BLL();
            Decimal kq = 1;
            string dv_goc = "";
            string dv_dich = "";
            SqlDataAdapter adap;
            DataTable dt;
            try
            {
                if (!Ma_vt.Trim().Equals(""))
                {
                    adap = new SqlDataAdapter("Select * From [" + mau_goc + "] Where Ma_VT =@Ma_vt", conn);
                    adap.SelectCommand.Parameters.AddWithValue("@Ma_vt", Ma_vt);
                    dt = new DataTable();
                    adap.Fill(dt);
                    foreach (DataRow dr in dt.Rows)
                    {
                        dv_goc = dr["DV_Tinh"].ToString();
                    }
                    adap = new SqlDataAdapter("Select * From [" + mau_dich + "] Where Ma_VT =@Ma_vt", conn);
                    adap.SelectCommand.Parameters.AddWithValue("@Ma_vt", Ma_vt);
                    dt = new DataTable();
                    adap.Fill(dt);
                    foreach (DataRow dr in dt.Rows)
                    {
                        dv_dich = dr["DV_Tinh"].ToString();
                    }
                    // 2. Lấy hệ số từng đơn vị chuyển đổi
                    adap = new SqlDataAdapter("Select top 1 HeSo From [DMDVConv] Where isPublic =1 and DV_Goc =@DV_goc AND DV_Dich =@DV_Dich", conn);
                    adap.SelectCommand.Parameters.AddWithValue("@DV_goc", dv_goc);
                    adap.SelectCommand.Parameters.AddWithValue("@DV_Dich", dv_dich);
                    dt = new DataTable();
                    adap.Fill(dt);
                    foreach (DataRow dr in dt.Rows)
                    {
                        kq = (decimal)CommonFunctions.Parse(dr["HeSo"].ToString(),DataType.decimalType);
                    }
                    // A zero factor would make the division of quantity by heso in Stock_transfer
                    // fail, so 0 falls back to 1, the same as a missing row.
                    if (kq == 0)
                    {
                        kq = 1;
                    }
                }
                else
                {
                    return 1;
                }
                return kq;
            }
            catch
            {
                return 1;
            }
        }

        /// <summary>
        /// Works like the other overload, but looks up both templates from account numbers with
        /// laymaubySotk and reads only public template rows. A missing unit becomes "" and a
        /// missing factor 0, which then falls back to 1, and any error also returns 1.
        /// </summary>
        public static Decimal get_heso(string dvt_goc, string dvt_dich, string TK_goc, string TK_dich, string Ma_vt, SqlConnection conn)
        {
            CommonFunctions.openConn(conn);
            BangTK_BLL new_BangTK_BLL = new BangTK_BLL();
            Decimal kq = 1;
            string dv_goc;
            string dv_dich;
            string mau_goc = new_BangTK_BLL.laymaubySotk(TK_goc, conn);
            string mau_dich = new_BangTK_BLL.laymaubySotk(TK_dich, conn);
            Object o = null;
            try
            {
                if (!Ma_vt.Trim().Equals(""))
                {
                    o = createCommand("Select DV_tinh From [" + mau_goc + "] Where isPublic =1 and Ma_vt =@Ma_vt", conn, "@Ma_vt", Ma_vt).ExecuteScalar();
                    dv_goc = o == null ? "" : o.ToString();
                    o = createCommand("Select DV_tinh From [" + mau_dich + "] Where isPublic =1 and Ma_vt =@Ma_vt", conn, "@Ma_vt", Ma_vt).ExecuteScalar();
                    dv_dich = o == null ? "" : o.ToString();
                    // 2. Lấy hệ số từng đơn vị chuyển đổi
                    o = createCommand("Select HeSo From [DMDVConv] Where isPublic =1 and DV_Goc =@DV_Goc AND DV_Dich =@DV_Dich", conn, "@DV_Goc", dv_goc, "@DV_Dich", dv_dich).ExecuteScalar();
                    kq = o == null ? 0 : (decimal)CommonFunctions.Parse(o.ToString(),DataType.decimalType);
                    if (kq == 0)
                    {
                        kq = 1;
                    }
                }
                else
                {
                    return 1;
                }
                return kq;
            }
            catch
            {
            }
            return 1;
        }

        /// <summary>
        /// Kiểm tra mã vật tư có trong mẫu không
        /// </summary>
        /// <param name="tablename">Tên mẫu kiểm tra</param>
        /// <param name="ma_vt">Mã vật tư</param>
        /// <param name="conn">Kết nối Cơ sở dữ liệu</param>

        public static bool valid_mavt(string tablename, string ma_vt, SqlConnection conn)
        {
            // Returns true when the table has at least one row with this Ma_vt. A missing table,
            // or any other error, returns false instead of throwing. A null ma_vt is sent as "",
            // and the table name is placed inside brackets in the SQL text.
            int count;
            try
            {
                SqlCommand Lcmd_ma_vt = new SqlCommand("Select Count(Ma_vt) From [" + tablename + "] Where Ma_vt =@Ma_vt", conn);
                Lcmd_ma_vt.Parameters.AddWithValue("@Ma_vt", ma_vt ?? "");
                CommonFunctions.openConn(conn);
                count = (int)CommonFunctions.Parse(Lcmd_ma_vt.ExecuteScalar().ToString(),DataType.intType);
                if (count > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// lay_TKDC
        /// </summary>
        /// <param name="So_TK">Số tài khoản</param>
        /// <param name="LoaiXK">Loại xuất kho: Bán hàng = 1; Xuất dùng: 2; Xuất hủy: 3; Xuất khác: 5</param>
        /// <param name="conn">Kết nối Cơ sở dữ liệu</param>
        public static string lay_TKDC(string So_TK, string LoaiXK, SqlConnection conn)
        {
            // Returns the KCCO of a public BTXK rule for So_TK whose account has a BangTK template
            // starting with "5". If there is none, it returns the KCNO found the same way. It
            // returns "" when neither exists or on any error, and with several matches it uses
            // whichever row the server returns first.
            BangTK_BLL new_BangTK_BLL = new BangTK_BLL();
            string TKDC = string.Empty;
            try
            {
                Object o;
                CommonFunctions.openConn(conn);
                o = createCommand("Select KCCO From BTXK Where TKDC=@TKDC AND KCCO in (Select SO_TK From BangTK Where Left(Mau,1) ='5') and isPublic =1", conn, "@TKDC", So_TK).ExecuteScalar();
                TKDC = o == null ? "" : o.ToString();
                if (TKDC.Equals(""))
                {
                    o = createCommand("Select KCNO From BTXK Where TKDC=@TKDC AND KCNO in (Select SO_TK From BangTK Where Left(Mau,1) ='5')  and isPublic =1", conn, "@TKDC", So_TK).ExecuteScalar();
                    TKDC = o == null ? "" : o.ToString();
                    return TKDC;
                }
                else return TKDC;
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Lấy Dinh mức tồn kho mã hàng, tài khoản
        /// </summary>
        /// <param name="ma_vt">Mã hàng</param>
        /// <param name="so_tk">Số  tài khoản</param>
        /// <param name="loai">HL: Nếu loai =0: Tồn min, loai >0 tồn max</param>
        /// <param name="conn">Kết nối Cơ sở dữ liệu</param>
        public static decimal lay_DMTon(string ma_vt, string so_tk, int loai, SqlConnection conn)
        {
            // loai 0 reads DM_Ton and any other value reads DM_Max, from the public DMTon row for
            // the item and account. With no row, ExecuteScalar returns null and ToString throws,
            // so that case returns 0, like any other error.
            string sql = "";
            Decimal tonkho = 0;
            try
            {
                if (loai.Equals(0))
                {
                    sql = "Select DM_Ton From DMTon  WHERE Ma_vt =@Ma_vt  AND  TK =@TK  and isPublic =1";
                }
                else
                {
                    sql = "Select DM_Max From DMTon  WHERE Ma_vt =@Ma_vt  AND  TK =@TK  and isPublic =1";
                }
                SqlCommand Lcmd_ton = new SqlCommand(sql, conn);
                Lcmd_ton.Parameters.AddWithValue("@Ma_vt", ma_vt ?? "");
                Lcmd_ton.Parameters.AddWithValue("@TK", so_tk ?? "");
                CommonFunctions.openConn(conn);
                tonkho = (decimal)CommonFunctions.Parse(Lcmd_ton.ExecuteScalar().ToString(),DataType.decimalType);
                return tonkho;
            }
            catch
            {
                return tonkho = 0;
            }
        }

        public static void update_DSKH(string col_name,string col_kt, string gt_cu, string gt_moi, string TK, SqlConnection conn)
        {
            // Acts only when AutoTK has a public row for TK whose Ctiet is not 'DA'. col_name
            // "MA_DT", in any case, changes code gt_cu to gt_moi in DSKH. "TEN_DT" sets gt_moi as
            // the name of the row whose code is gt_cu, and any other col_name changes nothing.
            try
            {
                CommonFunctions.openConn(conn);
                string sql = "";
                SqlCommand Lcmd_up;
                SqlDataAdapter adap = new SqlDataAdapter("Select * From AutoTK Where isPublic =1 and SO_TK=@SO_TK AND Ctiet <> 'DA'", conn);
                adap.SelectCommand.Parameters.AddWithValue("@SO_TK", TK);
                DataTable dt = new DataTable();
                adap.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    if (col_name.ToUpper().Equals("MA_DT"))
                    {
                        //Cap nhat theo col_kt
                        sql = "UPDATE DSKH SET MA_DT = @GT_moi Where MA_DT = @GT_cu";
                        Lcmd_up = new SqlCommand(sql, conn);

                        Lcmd_up.Parameters.AddWithValue("@GT_moi", gt_moi);
                        Lcmd_up.Parameters.AddWithValue("@GT_cu", gt_cu);
                        Lcmd_up.ExecuteNonQuery();
                    }
                    else if (col_name.ToUpper().Equals("TEN_DT"))
                    {
                        //Cap nhat theo col_kt
                        sql = "UPDATE DSKH SET TEN_DT = @GT_moi Where MA_DT = @GT_cu";
                        Lcmd_up = new SqlCommand(sql, conn);

                        Lcmd_up.Parameters.AddWithValue("@GT_moi", gt_moi);
                        Lcmd_up.Parameters.AddWithValue("@GT_cu", gt_cu);
                        Lcmd_up.ExecuteNonQuery();
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        public static void update_fs_fromDSKH(string col_name,string col_kt, string gt_cu, string gt_moi, int LoaiDT, SqlConnection conn)
        {
            try
            {
                // LoaiDT 2 takes every public AutoTK row except those with Ctiet 'DA', and other
                // values take only rows with that LoaiDT. Each account found is then passed to
                // update_vattu_fs.
                CommonFunctions.openConn(conn);
                DataTable dt_autotk = new DataTable();
                if (LoaiDT == 2)
                {
                    SqlDataAdapter adap = new SqlDataAdapter("Select * From AutoTK Where isPublic =1 AND Ctiet <> 'DA'", conn);
                    adap.Fill(dt_autotk);
                }
                else
                {
                    SqlDataAdapter adap = new SqlDataAdapter("Select * From AutoTK Where isPublic =1 and LoaiDT=@LoaiDT AND Ctiet <> 'DA'", conn);
                    adap.SelectCommand.Parameters.AddWithValue("@LoaiDT", LoaiDT);
                    adap.Fill(dt_autotk);
                }
                if (dt_autotk.Rows.Count > 0)
                {
                    string mau_temp = "";
                    foreach (DataRow dr in dt_autotk.Rows)
                    {
                        string TK_temp = dr["SO_TK"].ToString();
                        mau_temp = dr["Mau"].ToString();
                        // Each account is passed with loai_mau 2, so only the partner columns
                        // of CTGHISO change.
                        update_vattu_fs("CTGHISO",col_name,col_kt,gt_cu,gt_moi,TK_temp,9, 2, conn);
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        public static void update_vattu_fs(string tb_name, string col_name, string col_kt, string gt_cu, string gt_moi, string TK, int kPrice, int loai_mau, SqlConnection conn)
        {
            try
            {
                // Dispatches on loai_mau. Value 2 edits the CTGHISO partner columns, 7 edits TSCD
                // and AutoTS, and 8 edits CCDC and AutoCC. Any other value edits rows of tb_name
                // belonging to documents that post TK on either side. col_name and col_kt go into
                // the SQL text as column names, so they must name real columns of those tables.
                CommonFunctions.openConn(conn);
                SqlCommand Lcmd_up;
                string sql = "";
                if (loai_mau == 2)
                {
                    //Update CTGHISO de hien thi dang sua
                    #region UPDATE CTGHISO
                    if (col_name.ToUpper().Equals("MA_DT"))
                    {
                        sql = "UPDATE CTGHISO SET MA_CTNO = @GT_moi Where MA_CTNO = @GT_cu AND TK_NO =@TK";
                        Lcmd_up = new SqlCommand(sql, conn);
                        Lcmd_up.Parameters.AddWithValue("@GT_moi", gt_moi);
                        Lcmd_up.Parameters.AddWithValue("@GT_cu", gt_cu);
                        Lcmd_up.Parameters.AddWithValue("@TK", TK);
                        Lcmd_up.ExecuteNonQuery();

                        sql = "UPDATE CTGHISO SET MA_CTCO = @GT_moi Where  MA_CTCO = @GT_cu AND TK_CO =@TK";
                        Lcmd_up = new SqlCommand(sql, conn);
                        Lcmd_up.Parameters.AddWithValue("@GT_moi", gt_moi);
                        Lcmd_up.Parameters.AddWithValue("@GT_cu", gt_cu);
                        Lcmd_up.Parameters.AddWithValue("@TK", TK);
                        Lcmd_up.ExecuteNonQuery();
                    }
                    else
                    {
                        // Any col_name other than MA_DT writes gt_moi into the name columns
                        // TEN_CTNO and TEN_CTCO. Rows are matched by the partner code gt_cu, not
                        // by the old name.
                        sql = "UPDATE CTGHISO SET TEN_CTNO = @GT_moi Where MA_CTNO = @GT_cu AND TK_NO =@TK";
                        Lcmd_up = new SqlCommand(sql, conn);
                        Lcmd_up.Parameters.AddWithValue("@GT_moi", gt_moi);
                        Lcmd_up.Parameters.AddWithValue("@GT_cu", gt_cu);
                        Lcmd_up.Parameters.AddWithValue("@TK", TK);
                        Lcmd_up.ExecuteNonQuery();

                        sql = "UPDATE CTGHISO SET TEN_CTCO = @GT_moi Where  MA_CTCO = @GT_cu AND TK_CO =@TK";
                        Lcmd_up = new SqlCommand(sql, conn);
                        Lcmd_up.Parameters.AddWithValue("@GT_moi", gt_moi);
                        Lcmd_up.Parameters.AddWithValue("@GT_cu", gt_cu);
                        Lcmd_up.Parameters.AddWithValue("@TK", TK);
                        Lcmd_up.ExecuteNonQuery();
                    }
                    #endregion
                }
                else if (loai_mau == 7)
                {
                    #region UPDATE TSCD
                    sql = "UPDATE [TSCD] SET " + col_name + "  = @GT_moi Where " + col_kt + " = @GT_cu AND SO_TK =@TK";
                    Lcmd_up = new SqlCommand(sql, conn);
                    Lcmd_up.Parameters.AddWithValue("@GT_moi", gt_moi);
                    Lcmd_up.Parameters.AddWithValue("@GT_cu", gt_cu);
                    Lcmd_up.Parameters.AddWithValue("@TK", TK);
                    Lcmd_up.ExecuteNonQuery();

                    sql = "UPDATE [AutoTS] SET " + col_name + "  = @GT_moi Where " + col_kt + " = @GT_cu AND SO_TK =@TK";
                    Lcmd_up = new SqlCommand(sql, conn);
                    Lcmd_up.Parameters.AddWithValue("@GT_moi", gt_moi);
                    Lcmd_up.Parameters.AddWithValue("@GT_cu", gt_cu);
                    Lcmd_up.Parameters.AddWithValue("@TK", TK);
                    Lcmd_up.ExecuteNonQuery();
                    #endregion
                }
                else if (loai_mau == 8)
                {
                    #region UPDATE CCDC
                    sql = "UPDATE [CCDC] SET " + col_name + "  = @GT_moi Where " + col_kt + " = @GT_cu AND TK =@TK";
                    Lcmd_up = new SqlCommand(sql, conn);
                    Lcmd_up.Parameters.AddWithValue("@GT_moi", gt_moi);
                    Lcmd_up.Parameters.AddWithValue("@GT_cu", gt_cu);
                    Lcmd_up.Parameters.AddWithValue("@TK", TK);
                    Lcmd_up.ExecuteNonQuery();

                    sql = "UPDATE [AutoCC] SET " + col_name + "  = @GT_moi Where " + col_kt + " = @GT_cu AND SO_TK =@TK";
                    Lcmd_up = new SqlCommand(sql, conn);
                    Lcmd_up.Parameters.AddWithValue("@GT_moi", gt_moi);
                    Lcmd_up.Parameters.AddWithValue("@GT_cu", gt_cu);
                    Lcmd_up.Parameters.AddWithValue("@TK", TK);
                    Lcmd_up.ExecuteNonQuery();
                    #endregion
                }
                else
                {
                    #region UPADATE CT NHAP XUAT
                    // Only rows whose document debits or credits TK are changed, through the Loai
                    // subquery on CTGHISO. The same value in documents of other accounts stays as
                    // it is.
                    sql = "UPDATE [" + tb_name + "] SET " + col_name + "  = @GT_moi Where " + col_kt + " = @GT_cu AND Loai in (Select Loai From CTGHISO Where TK_NO =@TK OR TK_CO =@TK)";
                    Lcmd_up = new SqlCommand(sql, conn);
                    Lcmd_up.Parameters.AddWithValue("@GT_moi", gt_moi);
                    Lcmd_up.Parameters.AddWithValue("@GT_cu", gt_cu);
                    Lcmd_up.Parameters.AddWithValue("@TK", TK);
                    Lcmd_up.ExecuteNonQuery();
                    #endregion
                }
                //Neu la Mã Vât tư va kPrice != 2 thi den LEADGIA
                if (loai_mau == 5)
                {
                    // The Gia<TK> price table is updated too, but only for loai_mau 5, a kPrice
                    // other than 2 and the column MA_VT. This keeps the item codes in that table
                    // matching the renamed ones.
                    if (kPrice != 2 && col_name.ToUpper().Equals("MA_VT"))
                    {
                        sql = "UPDATE [Gia" + TK + "] SET " + col_name + "  = @GT_moi Where " + col_kt + " = @GT_cu";
                        Lcmd_up = new SqlCommand(sql, conn);
                        Lcmd_up.Parameters.AddWithValue("@GT_moi", gt_moi);
                        Lcmd_up.Parameters.AddWithValue("@GT_cu", gt_cu);
                        Lcmd_up.ExecuteNonQuery();
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        public static DataTable do_NXT_Gianhap(string table_nxt, string sotk, string mavt, int id_bangvt, Decimal Gia_nhap, DateTime ngayGS, SqlConnection conn)
        {
            // Stock history by price. It recreates table_nxt and seeds the opening quantity per
            // price from Gia<sotk>, only price Gia_nhap when that is not 0. It adds receipts that
            // debit sotk up to the end of ngayGS, subtracts issues that credit sotk except line
            // id_bangvt, and returns rows with positive stock. Opening 10 at 5, receipts of 6 at 5
            // and 4 at 7, and issues of 12 at 5 give 4 at 5 and 4 at 7.
            CreateTable_BLL new_CreateTable_BLL = new CreateTable_BLL();
            DataTable dt_result = new DataTable();
            // Xử lý bảng kiểu giá nhập
            try
            {
                CommonFunctions.openConn(conn);
                SqlCommand Lcmd_NXT = null;

                string insert_info = string.Empty;
                //Đổ số dư đầu
                if (CommonFunctions.TableExisted(table_nxt, conn))
                {
                    // The table is dropped and recreated so that rows from an earlier call don't
                    // remain. Its name is reused for each machine and account, so every call
                    // starts from an empty table.
                    new_CreateTable_BLL.dropBangCT(table_nxt, conn);
                }
                new_CreateTable_BLL.createtbl_NXT(table_nxt, conn);
                DataTable dt_get;
                SqlDataAdapter adap;
                if (Gia_nhap != 0)
                {
                    adap = new SqlDataAdapter("SELECT Gia AS Don_Gia, SUM(So_lg) AS luongTon FROM [Gia" + sotk + "] WHERE isPublic =1 and Gia = @gia and Ma_VT = @mavt GROUP BY Gia", conn);
                    adap.SelectCommand.Parameters.AddWithValue("@Gia", Gia_nhap);
                    adap.SelectCommand.Parameters.AddWithValue("@mavt", mavt);
                    dt_get = new DataTable();
                    adap.Fill(dt_get);
                }
                else
                {
                    adap = new SqlDataAdapter("SELECT Gia AS Don_Gia, SUM(So_lg) AS luongTon FROM [Gia" + sotk + "] WHERE isPublic =1 and Ma_VT = @mavt GROUP BY Gia", conn);
                    adap.SelectCommand.Parameters.AddWithValue("@mavt", mavt);
                    dt_get = new DataTable();
                    adap.Fill(dt_get);
                }
                int count = 1;
                if (dt_get != null)
                {
                    foreach (DataRow dr in dt_get.Rows)
                    {
                        Decimal giadv = (decimal)CommonFunctions.Parse(dr["Don_gia"].ToString(), DataType.decimalType);
                        Decimal luongton = (decimal)CommonFunctions.Parse(dr["luongTon"].ToString(), DataType.decimalType);
                        insert_info = "INSERT INTO [" + table_nxt + "](Ma_VT,Ten_VT,luongNhap,luongXuat,luongTon,Don_Gia)" +
                                " VALUES (@Ma_VT,@Ten_VT,@luongNhap,0,@luongTon,@Don_Gia)";
                        Lcmd_NXT = new SqlCommand(insert_info, conn);
                        Lcmd_NXT.Parameters.AddWithValue("@Ma_VT", mavt);
                        Lcmd_NXT.Parameters.AddWithValue("@Ten_VT", "Giá nhập: ");
                        Lcmd_NXT.Parameters.AddWithValue("@luongNhap", luongton);
                        Lcmd_NXT.Parameters.AddWithValue("@luongTon", luongton);
                        Lcmd_NXT.Parameters.AddWithValue("@Don_Gia", giadv);
                        Lcmd_NXT.ExecuteNonQuery();
                        count++;
                    }
                }
                //End Đổ số dư đầu theo giá nhập trực tiếp hoặc sử dụng bẳng gía như nghiệp vụ gốc.

                //Tính giá bình quân.
                #region Tinh gia BQ
                //Đổ slg nhập.
                adap = new SqlDataAdapter("SELECT VATTU.Don_Gia, SUM(VATTU.So_luong) as Luong FROM VATTU INNER JOIN CTGHISO ON VATTU.LOAI = CTGHISO.LOAI "
                    + " WHERE VATTU.isPublic = 1 and CTGHISO.isPublic = 1 and VATTU.Ma_VT =@mavt "
                    + " and CTGHISO.TK_NO =@sotk AND convert(datetime,CTGHISO.NGAYGS,103) < convert(datetime,'" + ngayGS.AddDays(1).ToShortDateString() + "',103) "
                    + " Group by VATTU.Don_Gia,VATTU.ID "
                    + " Order by VATTU.Don_Gia", conn);
                // The cutoff is the day after ngayGS, written with ToShortDateString and read back
                // with style 103, so postings dated ngayGS are included. This needs the short date
                // format to be day/month/year.
                adap.SelectCommand.Parameters.AddWithValue("@mavt", mavt ?? "");
                adap.SelectCommand.Parameters.AddWithValue("@sotk", sotk ?? "");
                dt_get = loadTable(adap.SelectCommand);


                // Receipts are read per VATTU line, then merged by price: the IF adds the quantity
                // to an existing row with the same Don_gia, and otherwise inserts a new row.
                foreach (DataRow dr in dt_get.Rows)
                {
                    Decimal giadv = (decimal)CommonFunctions.Parse(dr["Don_Gia"].ToString(), DataType.decimalType);
                    Decimal luong = (decimal)CommonFunctions.Parse(dr["Luong"].ToString(), DataType.decimalType);
                    
                    insert_info = " 	IF((SELECT COUNT(*) FROM ["+table_nxt+"] WHERE Don_gia=@Don_gia)>0) " +
                        " BEGIN " +
                        " UPDATE [" + table_nxt + "] SET luongNhap = luongNhap + @luongNhap Where Don_gia=@Don_gia " +
                        " END " +
                        " ELSE " +
                        " BEGIN " +
                        " INSERT INTO [" + table_nxt + "](Ten_VT,luongNhap,luongXuat,luongTon,Don_Gia)" +
                               " VALUES (@Ten_VT,@luongNhap,0,@luongTon,@Don_Gia) END ";

                    Lcmd_NXT = new SqlCommand(insert_info, conn);
                    Lcmd_NXT.Parameters.AddWithValue("@Ten_VT", "Giá nhập: ");
                    Lcmd_NXT.Parameters.AddWithValue("@luongNhap", luong);
                    Lcmd_NXT.Parameters.AddWithValue("@luongTon", luong);
                    Lcmd_NXT.Parameters.AddWithValue("@Don_Gia", giadv);
                    Lcmd_NXT.ExecuteNonQuery();
                }
                //Đổ slg Xuất.
                adap = new SqlDataAdapter("SELECT VATTU.Don_Gia, SUM(VATTU.So_luong) as Luong FROM VATTU INNER JOIN CTGHISO ON VATTU.LOAI = CTGHISO.LOAI "
                    + " WHERE VATTU.isPublic = 1 and CTGHISO.isPublic = 1 and VATTU.Ma_VT =@mavt"
                    + " AND VATTU.ID <> " + id_bangvt + " and CTGHISO.TK_CO =@sotk AND convert(datetime,CTGHISO.NGAYGS,103) < convert(datetime,'" + ngayGS.AddDays(1).ToShortDateString() + "',103)  "
                    + "Group by VATTU.Don_Gia  Order by VATTU.Don_Gia", conn);
                adap.SelectCommand.Parameters.AddWithValue("@mavt", mavt ?? "");
                adap.SelectCommand.Parameters.AddWithValue("@sotk", sotk ?? "");
                dt_get = loadTable(adap.SelectCommand);
                // Issues are added by price. An issue price with no row in table_nxt matches no
                // row, so it changes no stock.
                foreach (DataRow dr in dt_get.Rows)
                {

                    Decimal giadv = (decimal)CommonFunctions.Parse(dr["Don_Gia"].ToString(), DataType.decimalType);
                    Decimal luong = (decimal)CommonFunctions.Parse(dr["Luong"].ToString(), DataType.decimalType);
                    insert_info = "UPDATE [" + table_nxt + "] SET luongXuat =luongXuat+ @luongXuat Where Don_gia=@Don_gia";
                    Lcmd_NXT = new SqlCommand(insert_info, conn);
                    Lcmd_NXT.Parameters.AddWithValue("@luongXuat", luong);
                    Lcmd_NXT.Parameters.AddWithValue("@Don_Gia", giadv);
                    Lcmd_NXT.ExecuteNonQuery();
                }

                //Tính lại ton
                insert_info = "update [" + table_nxt + "] set luongTon = isNull(luongNhap,0) -isNull(luongXuat,0)";
                // Stock is recomputed from the two totals, with IsNull treating a missing count as
                // 0. The luongTon written when a row was inserted only lasts until this step.
                CommonFunctions.ExecuteQuery(insert_info, conn);
                #endregion

                DataTable dt = new DataTable();

                Lcmd_NXT = new SqlCommand("Select * From [" + table_nxt + "] Where luongTon > 0 ", conn);
                SqlDataAdapter adap_ton = new SqlDataAdapter(Lcmd_NXT);
                adap_ton.Fill(dt);
                return dt;
            }
            catch
            {
                throw;
            }
        }
        #region Hạn sử dụng
        public static DataTable ListVTbyHanSDbyNhom(string sotk, string Mau,string Ma_Nhom, SqlConnection conn)
        {
            DataTable dt_sp = new DataTable();

            try
            {
                CommonFunctions.openConn(conn);
                // Runs proc_ListVTbyHanSD_Nhom with the account, template and group code, and
                // returns its result set as it comes. Errors are rethrown.
                SqlCommand Lcmd_lt = new SqlCommand("proc_ListVTbyHanSD_Nhom", conn);
                Lcmd_lt.CommandType = CommandType.StoredProcedure;
                Lcmd_lt.Parameters.AddWithValue("@SO_TK", sotk);
                Lcmd_lt.Parameters.AddWithValue("@MAU", Mau);
                Lcmd_lt.Parameters.AddWithValue("@Ma_Nhom", Ma_Nhom);
                SqlDataAdapter adap = new SqlDataAdapter(Lcmd_lt);
                adap.Fill(dt_sp);
            }
            catch (Exception)
            {
                throw;
            }

            return dt_sp;
        }
        public static DataTable ListVTbyHanSD(string sotk, string Mau, SqlConnection conn)
        {
            DataTable dt_sp = new DataTable();

            try
            {
                CommonFunctions.openConn(conn);
                // Runs proc_ListVTbyHanSD with the account and template. A failure is rethrown,
                // and on success the filled table is returned.
                SqlCommand Lcmd_lt = new SqlCommand("proc_ListVTbyHanSD", conn);
                Lcmd_lt.CommandType = CommandType.StoredProcedure;
                Lcmd_lt.Parameters.AddWithValue("@SO_TK", sotk);
                Lcmd_lt.Parameters.AddWithValue("@MAU", Mau);
                SqlDataAdapter adap = new SqlDataAdapter(Lcmd_lt);
                adap.Fill(dt_sp);
            }
            catch (Exception)
            {
                throw;
            }

            return dt_sp;
        }
        public static DataTable do_NXT_donnhap_HanSD(string sotk, string mavt, string Lo, int id_bangvt, DateTime ngayGS, SqlConnection conn)
        {
            DataTable dt_ret = new DataTable();
            
            try
            {
                CommonFunctions.openConn(conn);
                SqlCommand Lcmd_sp;
                // The template comes from getTableName for the account. The procedure gets the lot
                // and the day after ngayGS, the same cutoff the other history builders use, and
                // Stock_transfer reads Luongton, Don_Gia, Han, Lo and XID from its rows.
                string Mau = CommonFunctions.getTableName(sotk, conn);
                Lcmd_sp = new SqlCommand("proc_doNXT_LoX", conn);
                Lcmd_sp.CommandType = CommandType.StoredProcedure;
                Lcmd_sp.Parameters.AddWithValue("@SO_TK", sotk);
                Lcmd_sp.Parameters.AddWithValue("@Ma_VT", mavt);
                Lcmd_sp.Parameters.AddWithValue("@MAU", Mau);
                Lcmd_sp.Parameters.AddWithValue("@Lo", Lo);
                Lcmd_sp.Parameters.AddWithValue("@ngay", ngayGS.AddDays(1));

                SqlDataAdapter Ladp_GD = new SqlDataAdapter(Lcmd_sp);
                Ladp_GD.Fill(dt_ret);

            }
            catch (Exception)
            {
                throw;
            }

            return dt_ret;
        }
        #endregion
        public static DataTable do_NXT_donnhap(string table_nxt, string sotk, string mavt, int id_bangvt, DateTime ngayGS, int Kprice,string _XID,int LoaiBC, SqlConnection conn)
        {
            // Stock history per entry. Opening rows from Gia<sotk> get XID "DK" + ID and no date.
            // Receipt rows get XID = VATTU.ID plus the document number and date. Issues are
            // matched to a row by VATTU.XID and reduce both luongXuat and Ton_KM. Rows with
            // exactly zero stock are deleted. LoaiBC 0 returns every remaining row, and other
            // values return only positive ones.
            CreateTable_BLL new_CreateTable_BLL = new CreateTable_BLL();
            DataTable dt_result = new DataTable();
            // Xử lý bảng kiểu giá nhập
            try
            {
                CommonFunctions.openConn(conn);
                SqlCommand Lcmd_NXT = null;

                string insert_info = string.Empty;
                //Đổ số dư đầu
                if (CommonFunctions.TableExisted(table_nxt, conn))
                {
                    new_CreateTable_BLL.dropBangCT(table_nxt, conn);
                }
                new_CreateTable_BLL.createtbl_NXT(table_nxt, conn);
                insert_info = "SELECT Gia AS Don_Gia, SUM(So_lg) AS luongTon,Sum(Luong_KM) as Ton_KM, ID FROM [Gia" + sotk + "]"
                    + " WHERE isPublic =1 and Ma_VT = @mavt"
                    + " GROUP BY Gia, ID";
                DataTable dt_get = loadTable(createCommand(insert_info, conn, "@mavt", mavt));
                
                if (dt_get != null)
                {
                    foreach (DataRow dr in dt_get.Rows)
                    {
                        Decimal giadv = (decimal)CommonFunctions.Parse(dr["Don_gia"].ToString(), DataType.decimalType);
                        Decimal luongton = (decimal)CommonFunctions.Parse(dr["luongTon"].ToString(), DataType.decimalType);
                        Decimal luongKM = (decimal)CommonFunctions.Parse(dr["Ton_KM"].ToString(), DataType.decimalType);
                        int id = (int)CommonFunctions.Parse(dr["ID"].ToString(), DataType.intType);

                        insert_info = "INSERT INTO [" + table_nxt + "](Ma_VT,Ten_VT,luongNhap,luongXuat,luongTon,XID,Don_Gia,Ton_KM)" +
                                " VALUES (@Ma_VT,@Ten_VT,@luongNhap,0,@luongTon,@XID,@Don_Gia,@TonKM)";
                        Lcmd_NXT = new SqlCommand(insert_info, conn);
                        Lcmd_NXT.Parameters.AddWithValue("@Ma_VT", mavt);
                        Lcmd_NXT.Parameters.AddWithValue("@Ten_VT", "Dư đầu kỳ:");
                        Lcmd_NXT.Parameters.AddWithValue("@luongNhap", luongton);
                        Lcmd_NXT.Parameters.AddWithValue("@luongTon", luongton);
                        Lcmd_NXT.Parameters.AddWithValue("@TonKM", luongKM);
                        // Opening rows have no NGAYCT. SQL Server sorts NULL first in ascending
                        // order and last in descending order, so opening stock is used first in
                        // the default order and last when Kprice is 4.
                        Lcmd_NXT.Parameters.AddWithValue("@XID", "DK" + id);
                        Lcmd_NXT.Parameters.AddWithValue("@Don_Gia", giadv);
                        Lcmd_NXT.ExecuteNonQuery();
                    }
                }
                //End Đổ số dư đầu theo giá nhập trực tiếp hoặc sử dụng bẳng gía như nghiệp vụ gốc.

                //Tính giá bình quân.
                #region Tinh gia BQ
                //Đổ slg nhập.
                insert_info =
                        "SELECT CTGHISO.NGAYCT,CTGHISO.SOCT"
                        + ",VATTU.Don_gia,SUM(VATTU.So_luong) as Luong"
                        + ",SUM(VATTU.Luong_KM) as Ton_KM, VATTU.ID FROM VATTU"
                        + " INNER JOIN CTGHISO ON VATTU.LOAI = CTGHISO.LOAI "
                            + " WHERE VATTU.isPublic = 1 and CTGHISO.isPublic = 1 and VATTU.Ma_VT =@mavt "
                            + " and CTGHISO.TK_NO =@sotk "
                            + " AND convert(datetime,CTGHISO.NGAYGS,103) < convert(datetime,'" + ngayGS.AddDays(1).ToShortDateString() + "',103) "
                            + " Group by CTGHISO.NgayCT,CTGHISO.SOCT,VATTU.Don_gia,VATTU.ID "
                            + " Order by CTGHISO.NgayCT,CTGHISO.SOCT";
                dt_get = loadTable(createCommand(insert_info, conn, "@mavt", mavt, "@sotk", sotk));


                foreach (DataRow dr in dt_get.Rows)
                {
                    Decimal giadv = (decimal)CommonFunctions.Parse(dr["Don_Gia"].ToString(), DataType.decimalType);
                    Decimal luong = (decimal)CommonFunctions.Parse(dr["Luong"].ToString(), DataType.decimalType);
                    Decimal luongKM = (decimal)CommonFunctions.Parse(dr["Ton_KM"].ToString(), DataType.decimalType);
                    string XID = dr["ID"].ToString();
                    DateTime NgayCT = (DateTime)CommonFunctions.Parse(dr["NGAYCT"].ToString(), CommonFunctions.IS_DATE);
                    string SOCT = dr["SOCT"].ToString();
                    // The VALUES list sets luongTon to 0 for receipt rows. Their stock is only set
                    // when luongTon is recomputed as luongNhap - luongXuat after the issues are
                    // applied.
                    insert_info = "INSERT INTO [" + table_nxt + "](SOCT,NGAYCT,Ten_VT,luongNhap,luongXuat,luongTon,XID,Don_Gia, Ton_KM)" +
                               " VALUES (@SOCT,@NGAYCT,@Ten_VT,@luongNhap,0,0,@XID,@Don_Gia,@TonKM)";

                    Lcmd_NXT = new SqlCommand(insert_info, conn);
                    Lcmd_NXT.Parameters.AddWithValue("@SOCT", SOCT);
                    Lcmd_NXT.Parameters.AddWithValue("@NGAYCT", NgayCT);
                    Lcmd_NXT.Parameters.AddWithValue("@Ten_VT", "Nhập trong kỳ");
                    Lcmd_NXT.Parameters.AddWithValue("@luongNhap", luong);
                    Lcmd_NXT.Parameters.AddWithValue("@luongTon", luong);
                    Lcmd_NXT.Parameters.AddWithValue("@TonKM", luongKM);
                    Lcmd_NXT.Parameters.AddWithValue("@XID", XID);
                    Lcmd_NXT.Parameters.AddWithValue("@Don_Gia", giadv);
                    Lcmd_NXT.ExecuteNonQuery();
                }
                //Đổ slg Xuất.
                insert_info =
                        "SELECT CTGHISO.NGAYCT,CTGHISO.SOCT"
                        + ",SUM(VATTU.So_luong) as Luong"
                        + ",SUM(VATTU.Luong_KM) as Ton_KM, VATTU.XID FROM VATTU"
                        + " INNER JOIN CTGHISO ON VATTU.LOAI = CTGHISO.LOAI "
                    + " WHERE VATTU.isPublic = 1 and CTGHISO.isPublic = 1 and VATTU.Ma_VT =@mavt"
                    + " AND VATTU.ID <> " + id_bangvt + " AND CTGHISO.TK_CO =@sotk AND convert(datetime,CTGHISO.NGAYGS,103) < convert(datetime,'" + ngayGS.AddDays(1).ToShortDateString() + "',103)  "
                    + "Group by CTGHISO.NgayCT,CTGHISO.SOCT,VATTU.XID  Order by CTGHISO.NgayCT,CTGHISO.SOCT";
                dt_get = loadTable(createCommand(insert_info, conn, "@mavt", mavt, "@sotk", sotk));
                foreach (DataRow dr in dt_get.Rows)
                {

                    Decimal luong = (decimal)CommonFunctions.Parse(dr["Luong"].ToString(), DataType.decimalType);
                    Decimal luongKM = (decimal)CommonFunctions.Parse(dr["Ton_KM"].ToString(), DataType.decimalType);
                    string XID = dr["XID"].ToString();
                    // An issue whose XID matches no row changes nothing. Opening stock is reduced
                    // only by issues whose XID is "DK" followed by that opening row's ID.
                    insert_info = "UPDATE [" + table_nxt + "] SET luongXuat =luongXuat+@luongXuat,Ton_KM =Ton_KM  - @TonKM Where XID=@XID";
                    Lcmd_NXT = new SqlCommand(insert_info, conn);
                    Lcmd_NXT.Parameters.AddWithValue("@luongXuat", luong);
                    Lcmd_NXT.Parameters.AddWithValue("@TonKM", luongKM);
                    Lcmd_NXT.Parameters.AddWithValue("@XID", XID);
                    Lcmd_NXT.ExecuteNonQuery();
                }

                //Tính lại ton
                insert_info = "update [" + table_nxt + "] set luongTon = luongNhap -luongXuat";
                CommonFunctions.ExecuteQuery(insert_info, conn);
                // Only exact zeros are removed. Rows with negative stock remain and are returned
                // when LoaiBC is 0.
                CommonFunctions.ExecuteQuery("Delete from [" + table_nxt + "] Where luongTon =0", conn);
                #endregion

                DataTable dt = new DataTable();

                //Không lấy hết danh sách HHoa
                if (LoaiBC == 0)
                {
                    if (_XID != "")
                    {
                        if (Kprice != 4)
                        {
                            Lcmd_NXT = createCommand("Select * From [" + table_nxt + "] Where XID =@XID  Order by NgayCT ASC,XID ASC", conn, "@XID", _XID);
                        }
                        else
                        {
                            Lcmd_NXT = createCommand("Select * From [" + table_nxt + "] Where XID =@XID Order by NgayCT DESC,XID DESC", conn, "@XID", _XID);
                        }
                    }
                    else
                    {
                        if (Kprice != 4)
                        {
                            Lcmd_NXT = new SqlCommand("Select * From [" + table_nxt + "]  Order by NgayCT ASC,XID ASC", conn);
                        }
                        else
                        {
                            Lcmd_NXT = new SqlCommand("Select * From [" + table_nxt + "] Order by NgayCT DESC,XID DESC", conn);
                        }
                    }
                }
                //Lấy hết danh sách HHoa
                else
                {
                    if (_XID != "")
                    {
                        if (Kprice != 4)
                        {
                            Lcmd_NXT = createCommand("Select * From [" + table_nxt + "] Where luongTon > 0 AND XID =@XID  Order by NgayCT ASC,XID ASC", conn, "@XID", _XID);
                        }
                        else
                        {
                            Lcmd_NXT = createCommand("Select * From [" + table_nxt + "] Where luongTon > 0 AND XID =@XID Order by NgayCT DESC,XID DESC", conn, "@XID", _XID);
                        }
                    }
                    else
                    {
                        if (Kprice != 4)
                        {
                            Lcmd_NXT = new SqlCommand("Select * From [" + table_nxt + "] Where luongTon > 0 Order by NgayCT ASC,XID ASC", conn);
                        }
                        else
                        {
                            Lcmd_NXT = new SqlCommand("Select * From [" + table_nxt + "] Where luongTon > 0 Order by NgayCT DESC,XID DESC", conn);
                        }
                    }
                }
                SqlDataAdapter adap_ton = new SqlDataAdapter(Lcmd_NXT);
                adap_ton.Fill(dt);
                return dt;
            }
            catch
            {
                throw;
            }
        }
        public static DataTable do_NXT_donnhap_LF_FF(string table_nxt, string sotk, string mavt, int id_bangvt, DateTime ngayGS, int Kprice, SqlConnection conn)
        {
            // Builds the same per-entry history as do_NXT_donnhap without promotional quantities,
            // except that opening rows keep NgayCT from Gia<sotk>. An error inside any of the
            // three fill loops ends that loop quietly, and the later steps still run.
            CreateTable_BLL new_CreateTable_BLL = new CreateTable_BLL();
            DataTable dt_result = new DataTable();
            // Xử lý bảng kiểu giá nhập
            try
            {
                CommonFunctions.openConn(conn);
                SqlCommand Lcmd_NXT = null;

                string insert_info = string.Empty;
                //Đổ số dư đầu
                if (CommonFunctions.TableExisted(table_nxt, conn))
                {
                    new_CreateTable_BLL.dropBangCT(table_nxt, conn);
                }
                new_CreateTable_BLL.createtbl_NXT(table_nxt, conn);
                insert_info = "SELECT Gia AS Don_Gia, SUM(So_lg) AS luongTon,NgayCT, ID FROM [Gia" + sotk + "]"
                    + " WHERE isPublic =1 and Ma_VT = @mavt"
                    + " GROUP BY Gia, ID,NgayCT";
                DataTable dt_get = loadTable(createCommand(insert_info, conn, "@mavt", mavt));
                if (dt_get != null && dt_get.Rows.Count > 0)
                {
                    try
                    {
                        foreach (DataRow dr in dt_get.Rows)
                        {
                            Decimal giadv = (decimal)CommonFunctions.Parse(dr["Don_gia"].ToString(), DataType.decimalType);
                            Decimal luongton = (decimal)CommonFunctions.Parse(dr["luongTon"].ToString(), DataType.decimalType);
                            DateTime NgayCT = (DateTime)CommonFunctions.Parse(dr["NgayCT"].ToString(), CommonFunctions.IS_DATE);
                            int id = (int)CommonFunctions.Parse(dr["ID"].ToString(), DataType.intType);

                            insert_info = "INSERT INTO [" + table_nxt + "](Ma_VT,Ten_VT,luongNhap,luongXuat,luongTon,XID,Don_Gia,NGAYCT)" +
                                    " VALUES (@Ma_VT,@Ten_VT,@luongNhap,0,@luongTon,@XID,@Don_Gia,@NGAYCT)";
                            Lcmd_NXT = new SqlCommand(insert_info, conn);
                            Lcmd_NXT.Parameters.AddWithValue("@Ma_VT", mavt);
                            Lcmd_NXT.Parameters.AddWithValue("@Ten_VT", "Dư đầu kỳ:");
                            Lcmd_NXT.Parameters.AddWithValue("@NGAYCT", NgayCT);
                            Lcmd_NXT.Parameters.AddWithValue("@luongNhap", luongton);
                            Lcmd_NXT.Parameters.AddWithValue("@luongTon", luongton);
                            Lcmd_NXT.Parameters.AddWithValue("@XID", "DK" + id);
                            Lcmd_NXT.Parameters.AddWithValue("@Don_Gia", giadv);
                            Lcmd_NXT.ExecuteNonQuery();
                        }
                    }
                    catch { }
                }
                //End Đổ số dư đầu theo giá nhập trực tiếp hoặc sử dụng bẳng gía như nghiệp vụ gốc.

                //Tính giá bình quân.
                #region Tinh gia BQ
                //Đổ slg nhập.
                insert_info =
                        "SELECT CTGHISO.NGAYCT,CTGHISO.SOCT"
                        + ",VATTU.Don_gia,SUM(VATTU.So_luong) as Luong,VATTU.ID FROM VATTU"
                        + " INNER JOIN CTGHISO ON VATTU.LOAI = CTGHISO.LOAI "
                            + " WHERE VATTU.isPublic = 1 and CTGHISO.isPublic = 1 and VATTU.Ma_VT =@mavt "
                            + " and CTGHISO.TK_NO =@sotk "
                            + " AND convert(datetime,CTGHISO.NGAYGS,103) < convert(datetime,'" + ngayGS.AddDays(1).ToShortDateString() + "',103) "
                            + " Group by CTGHISO.NgayCT,CTGHISO.SOCT,VATTU.Don_gia,VATTU.ID "
                            + " Order by CTGHISO.NgayCT,CTGHISO.SOCT";
                dt_get = loadTable(createCommand(insert_info, conn, "@mavt", mavt, "@sotk", sotk));
                if (dt_get.Rows.Count > 0)
                {
                    try
                    {
                        foreach (DataRow dr in dt_get.Rows)
                        {
                            Decimal giadv = (decimal)CommonFunctions.Parse(dr["Don_Gia"].ToString(), DataType.decimalType);
                            Decimal luong = (decimal)CommonFunctions.Parse(dr["Luong"].ToString(), DataType.decimalType);
                            string XID = dr["ID"].ToString();
                            DateTime NgayCT = (DateTime)CommonFunctions.Parse(dr["NGAYCT"].ToString(), CommonFunctions.IS_DATE);
                            string SOCT = dr["SOCT"].ToString();
                            insert_info = "INSERT INTO [" + table_nxt + "](SOCT,NGAYCT,Ten_VT,luongNhap,luongXuat,luongTon,XID,Don_Gia) VALUES (@SOCT,@NGAYCT,@Ten_VT,@luongNhap,0,0,@XID,@Don_Gia)";

                            Lcmd_NXT = new SqlCommand(insert_info, conn);
                            Lcmd_NXT.Parameters.AddWithValue("@SOCT", SOCT);
                            Lcmd_NXT.Parameters.AddWithValue("@NGAYCT", NgayCT);
                            Lcmd_NXT.Parameters.AddWithValue("@Ten_VT", "Nhập trong kỳ");
                            Lcmd_NXT.Parameters.AddWithValue("@luongNhap", luong);
                            Lcmd_NXT.Parameters.AddWithValue("@luongTon", luong);
                            Lcmd_NXT.Parameters.AddWithValue("@XID", XID);
                            Lcmd_NXT.Parameters.AddWithValue("@Don_Gia", giadv);
                            Lcmd_NXT.ExecuteNonQuery();
                        }
                    }
                    catch { }
                }
                //Đổ slg Xuất.
                insert_info =
                        "SELECT CTGHISO.NGAYCT,CTGHISO.SOCT"
                        + ",SUM(VATTU.So_luong) as Luong,VATTU.XID FROM VATTU"
                        + " INNER JOIN CTGHISO ON VATTU.LOAI = CTGHISO.LOAI "
                    + " WHERE VATTU.isPublic = 1 and CTGHISO.isPublic = 1 and VATTU.Ma_VT =@mavt"
                    + " AND VATTU.ID <> " + id_bangvt + " AND CTGHISO.TK_CO =@sotk AND convert(datetime,CTGHISO.NGAYGS,103) < convert(datetime,'" + ngayGS.AddDays(1).ToShortDateString() + "',103)  "
                    + "Group by CTGHISO.NgayCT,CTGHISO.SOCT,VATTU.XID  Order by CTGHISO.NgayCT,CTGHISO.SOCT";
                dt_get = loadTable(createCommand(insert_info, conn, "@mavt", mavt, "@sotk", sotk));
                if (dt_get.Rows.Count > 0)
                {
                    try
                    {
                        foreach (DataRow dr in dt_get.Rows)
                        {

                            Decimal luong = (decimal)CommonFunctions.Parse(dr["Luong"].ToString(), DataType.decimalType);
                            string XID = dr["XID"].ToString();
                            insert_info = "UPDATE [" + table_nxt + "] SET luongXuat =luongXuat+@luongXuat Where XID=@XID";
                            Lcmd_NXT = new SqlCommand(insert_info, conn);
                            Lcmd_NXT.Parameters.AddWithValue("@luongXuat", luong);
                            Lcmd_NXT.Parameters.AddWithValue("@XID", XID);
                            Lcmd_NXT.ExecuteNonQuery();
                        }
                    }
                    catch { }

                }
                //Tính lại ton
                insert_info = "update [" + table_nxt + "] set luongTon = luongNhap -luongXuat";
                CommonFunctions.ExecuteQuery(insert_info, conn);
                #endregion

                // Returns a single row: the oldest entry with positive stock when Kprice is 3,
                // otherwise the newest.
                if (Kprice == 3)
                {
                    Lcmd_NXT = new SqlCommand("Select TOP 1 * From [" + table_nxt + "] WHERE luongTon > 0 Order by NgayCT,XID", conn);
                }
                else
                {
                    Lcmd_NXT = new SqlCommand("Select TOP 1 * From [" + table_nxt + "] WHERE luongTon > 0 Order by NgayCT DESC,XID DESC", conn);
                }
                SqlDataAdapter adap_ton = new SqlDataAdapter(Lcmd_NXT);
                DataTable dt = new DataTable();
                adap_ton.Fill(dt);
                return dt;
            }
            catch
            {
                throw;
            }
        }

        public static DataTable do_NXT_GianhapCK(string table_nxt, string sotk, string mavt, int id_bangvt, DateTime ngayGS, SqlConnection conn)
        {
            // Stock history by price and discount. Opening rows, keyed by Gia and CKhau, get XIDs
            // "DK1", "DK2" and so on, in read order. Receipts at Gia_Mua join a row with the same
            // price and discount, or insert a new row with XID = VATTU.ID. Issues add to luongXuat
            // of the row with the same pair, and every row is returned without filtering.
            CreateTable_BLL new_CreateTable_BLL = new CreateTable_BLL();
            SqlDataAdapter adap;
            DataTable dt_result = new DataTable();
            SqlCommand Lcmd_NXT;
            // Xử lý bảng kiểu giá nhập
            try
            {
                dt_result = new DataTable();
                CommonFunctions.openConn(conn);
                
                string insert_info = string.Empty;
                
                if (CommonFunctions.TableExisted(table_nxt, conn))
                {
                    new_CreateTable_BLL.dropBangCT(table_nxt, conn);
                }
                new_CreateTable_BLL.createtbl_NXT(table_nxt, conn);
                adap = new SqlDataAdapter("SELECT Gia AS Don_Gia,CKhau AS CKhau, SUM(So_lg) AS luongTon FROM [Gia" + sotk + "] WHERE isPublic =1 and Ma_VT = @mavt GROUP BY Gia,CKhau", conn);
                adap.SelectCommand.Parameters.AddWithValue("@mavt", mavt);
                DataTable dt_giaban = new DataTable();
                adap.Fill(dt_giaban);
                int count = 1;
                if (dt_giaban != null && dt_giaban.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt_giaban.Rows)
                    {
                        Decimal giadv = (decimal)CommonFunctions.Parse(dr["Don_gia"].ToString(), DataType.decimalType);
                        Decimal luongton = (decimal)CommonFunctions.Parse(dr["luongTon"].ToString(), DataType.decimalType);
                        Decimal CKhau = (decimal)CommonFunctions.Parse(dr["CKhau"].ToString(), DataType.decimalType);
                        insert_info = "INSERT INTO [" + table_nxt + "](Ma_VT,Ten_VT,CKhau,luongNhap,luongXuat,luongTon,XID,Don_Gia)" +
                                " VALUES (@Ma_VT,@Ten_VT,@CKhau,@luongNhap,0,@luongTon,@XID,@Don_Gia)";
                        Lcmd_NXT = new SqlCommand(insert_info, conn);
                        Lcmd_NXT.Parameters.AddWithValue("@Ma_VT", mavt);
                        Lcmd_NXT.Parameters.AddWithValue("@Ten_VT", "Giá nhập: ");
                        Lcmd_NXT.Parameters.AddWithValue("@CKhau", CKhau);
                        Lcmd_NXT.Parameters.AddWithValue("@luongNhap", luongton);
                        Lcmd_NXT.Parameters.AddWithValue("@luongTon", luongton);
                        Lcmd_NXT.Parameters.AddWithValue("@XID", "DK" + count);
                        Lcmd_NXT.Parameters.AddWithValue("@Don_Gia", giadv);
                        Lcmd_NXT.ExecuteNonQuery();
                        count++;
                    }
                }
                //End Đổ số dư đầu theo giá nhập trực tiếp hoặc sử dụng bẳng gía như nghiệp vụ gốc.

                #region Tinh gia BQ
                //Đổ slg nhập.
                adap = new SqlDataAdapter("SELECT VATTU.Gia_Mua,VATTU.CKhau, SUM(VATTU.So_luong) as Luong,VATTU.ID\r\n                        FROM VATTU INNER JOIN CTGHISO ON VATTU.LOAI = CTGHISO.LOAI \r\n                        WHERE VATTU.isPublic = 1 and CTGHISO.isPublic = 1 and VATTU.Ma_VT =@mavt\r\n                        and CTGHISO.TK_NO =@sotk AND convert(datetime,CTGHISO.NGAYGS,103) < convert(datetime,@ngayGS,103) \r\n                        Group by VATTU.Gia_Mua,VATTU.CKhau,VATTU.ID \r\n                        Order by VATTU.Gia_Mua", conn);
                adap.SelectCommand.Parameters.AddWithValue("@sotk", sotk);
                adap.SelectCommand.Parameters.AddWithValue("@mavt", mavt);
                adap.SelectCommand.Parameters.AddWithValue("@ngayGS", ngayGS.AddDays(1));
                DataTable dt_nhap = new DataTable();
                adap.Fill(dt_nhap);
                if (dt_nhap.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt_nhap.Rows)
                    {
                        Decimal giadv = (decimal)CommonFunctions.Parse(dr["Gia_Mua"].ToString(), DataType.decimalType);
                        Decimal luong = (decimal)CommonFunctions.Parse(dr["Luong"].ToString(), DataType.decimalType);
                        Decimal CKhau = (decimal)CommonFunctions.Parse(dr["CKhau"].ToString(), DataType.decimalType);
                        string XID = dr["ID"].ToString();
                        // Merging needs both price and discount to match. Receipts of 5 at price
                        // 10 with discount 2 and 3 at price 10 with discount 0 make two separate
                        // rows.
                        insert_info = " 	IF((SELECT COUNT(*) FROM [" + table_nxt + "] WHERE Don_gia=@Don_gia AND CKhau =@CKhau)>0) " +
                            " BEGIN " +
                            " UPDATE [" + table_nxt + "] SET luongNhap = luongNhap + @luongNhap Where Don_gia=@Don_gia AND CKhau =@CKhau" +
                            "    END " +
                            " ELSE " +
                            " BEGIN " +
                            " INSERT INTO [" + table_nxt + "](Ten_VT,luongNhap,luongXuat,luongTon,XID,Don_Gia,CKhau)" +
                                   " VALUES (@Ten_VT,@luongNhap,0,@luongTon,@XID,@Don_Gia,@CKhau) END ";

                        Lcmd_NXT = new SqlCommand(insert_info, conn);
                        Lcmd_NXT.Parameters.AddWithValue("@Ten_VT", "Giá nhập: ");
                        Lcmd_NXT.Parameters.AddWithValue("@CKhau", CKhau);
                        Lcmd_NXT.Parameters.AddWithValue("@luongNhap", luong);
                        Lcmd_NXT.Parameters.AddWithValue("@luongTon", luong);
                        Lcmd_NXT.Parameters.AddWithValue("@XID", XID);
                        Lcmd_NXT.Parameters.AddWithValue("@Don_Gia", giadv);
                        Lcmd_NXT.ExecuteNonQuery();
                    }
                }
                //Đổ slg Xuất.
                adap = new SqlDataAdapter("SELECT VATTU.Don_Gia, VATTU.CKhau,SUM(VATTU.So_luong) as Luong\r\n                        FROM VATTU INNER JOIN CTGHISO ON VATTU.LOAI = CTGHISO.LOAI \r\n                        WHERE VATTU.isPublic = 1 and CTGHISO.isPublic = 1 and VATTU.Ma_VT =@mavt AND VATTU.ID <> @id_bangvt\r\n                        and CTGHISO.TK_CO =@sotk \r\n                        AND convert(datetime,CTGHISO.NGAYGS,103) < convert(datetime,@ngayGS,103)\r\n                        Group by VATTU.Gia_Mua,VATTU.CKhau \r\n                        Order by VATTU.Gia_Mua", conn);
                adap.SelectCommand.Parameters.AddWithValue("@id_bangvt", id_bangvt);
                adap.SelectCommand.Parameters.AddWithValue("@sotk", sotk);
                adap.SelectCommand.Parameters.AddWithValue("@mavt", mavt);
                adap.SelectCommand.Parameters.AddWithValue("@ngayGS", ngayGS.AddDays(1));
                DataTable dt_xuat = new DataTable();
                adap.Fill(dt_xuat);
                if (dt_xuat.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt_xuat.Rows)
                    {
                        Decimal giadv = (decimal)CommonFunctions.Parse(dr["Don_Gia"].ToString(), DataType.decimalType);
                        Decimal luong = (decimal)CommonFunctions.Parse(dr["Luong"].ToString(), DataType.decimalType);
                        Decimal CKhau = (decimal)CommonFunctions.Parse(dr["CKhau"].ToString(), DataType.decimalType);
                        insert_info = "UPDATE [" + table_nxt + "] SET luongXuat =luongXuat + @luongXuat Where Don_gia=@Don_gia AND CKhau =@CKhau";
                        Lcmd_NXT = new SqlCommand(insert_info, conn);
                        Lcmd_NXT.Parameters.AddWithValue("@luongXuat", luong);
                        Lcmd_NXT.Parameters.AddWithValue("@Don_Gia", giadv);
                        Lcmd_NXT.Parameters.AddWithValue("@CKhau", CKhau);
                        Lcmd_NXT.ExecuteNonQuery();
                    }
                    //Tính lại ton
                    insert_info = "update [" + table_nxt + "] set luongTon = luongNhap -luongXuat";
                    // Stock is recomputed only when at least one issue row was read. Otherwise
                    // each row keeps the luongTon it was inserted with.
                    CommonFunctions.ExecuteQuery(insert_info, conn);
                }
                #endregion
                Lcmd_NXT = new SqlCommand("Select * From [" + table_nxt + "]", conn);
                SqlDataAdapter adap_ton = new SqlDataAdapter(Lcmd_NXT);
                adap_ton.Fill(dt_result);
                return dt_result;
            }
            catch
            {
                throw;
            }
        }
        public static DataTable do_NXT_donnhapCK(string table_nxt, string sotk, string mavt, int id_bangvt, DateTime ngayGS, int Kprice, SqlConnection conn)
        {
            // Per-entry history with discounts. Opening rows get XID "DK" + ID at price Gia,
            // receipts use Gia_Mua with their discount and are keyed by VATTU.ID, and issues are
            // matched by XID. Rows are returned unfiltered, zero and negative stock included, in
            // table order unless Kprice is 4, which lists the newest first.
            CreateTable_BLL new_CreateTable_BLL = new CreateTable_BLL();
            DataTable dt_result = new DataTable();
            // Xử lý bảng kiểu giá nhập
            try
            {
                dt_result = new DataTable();
                CommonFunctions.openConn(conn);
                SqlCommand Lcmd_NXT = null;

                string insert_info = string.Empty;
                //Đổ số dư đầu
                if (CommonFunctions.TableExisted(table_nxt, conn))
                {
                    new_CreateTable_BLL.dropBangCT(table_nxt, conn);
                }
                new_CreateTable_BLL.createtbl_NXT(table_nxt, conn);
                SqlDataAdapter adap = new SqlDataAdapter("SELECT Gia AS Don_Gia, CKhau AS CKhau, SUM(So_lg) AS luongTon, ID FROM [Gia" + sotk + "]"
                    + " WHERE isPublic =1 and Ma_VT = @mavt "
                    + " GROUP BY Gia,CKhau, ID", conn);
                adap.SelectCommand.Parameters.AddWithValue("@mavt", mavt);
                DataTable dt_get = new DataTable();
                adap.Fill(dt_get);
                if (dt_get != null)
                {
                    foreach (DataRow dr in dt_get.Rows)
                    {
                        Decimal giadv = (decimal)CommonFunctions.Parse(dr["Don_gia"].ToString(), DataType.decimalType);
                        Decimal luongton = (decimal)CommonFunctions.Parse(dr["luongTon"].ToString(), DataType.decimalType);
                        Decimal CKhau = (decimal)CommonFunctions.Parse(dr["CKhau"].ToString(), DataType.decimalType);
                        int id = (int)CommonFunctions.Parse(dr["ID"].ToString(), DataType.intType);

                        insert_info = "INSERT INTO [" + table_nxt + "](Ma_VT,Ten_VT,CKhau,luongNhap,luongXuat,luongTon,XID,Don_Gia)" +
                                " VALUES (@Ma_VT,@Ten_VT,@CKhau,@luongNhap,0,@luongTon,@XID,@Don_Gia)";
                        Lcmd_NXT = new SqlCommand(insert_info, conn);
                        Lcmd_NXT.Parameters.AddWithValue("@Ma_VT", mavt);
                        Lcmd_NXT.Parameters.AddWithValue("@Ten_VT", "Dư đầu kỳ:");
                        Lcmd_NXT.Parameters.AddWithValue("@CKhau", CKhau);
                        Lcmd_NXT.Parameters.AddWithValue("@luongNhap", luongton);
                        Lcmd_NXT.Parameters.AddWithValue("@luongTon", luongton);
                        Lcmd_NXT.Parameters.AddWithValue("@XID", "DK" + id);
                        Lcmd_NXT.Parameters.AddWithValue("@Don_Gia", giadv);
                        Lcmd_NXT.ExecuteNonQuery();
                    }
                }
                //End Đổ số dư đầu theo giá nhập trực tiếp hoặc sử dụng bẳng gía như nghiệp vụ gốc.

                //Tính giá bình quân.
                #region Tinh gia BQ
                //Đổ slg nhập.
                adap = new SqlDataAdapter("SELECT CTGHISO.NGAYCT,CTGHISO.SOCT,VATTU.Gia_Mua,VATTU.CKhau, SUM(VATTU.So_luong) as Luong,VATTU.ID\r\n                        FROM VATTU INNER JOIN CTGHISO ON VATTU.LOAI = CTGHISO.LOAI \r\n                        WHERE VATTU.isPublic = 1 and CTGHISO.isPublic = 1 and VATTU.Ma_VT =@mavt\r\n                        and CTGHISO.TK_NO =@sotk AND convert(datetime,CTGHISO.NGAYGS,103) < convert(datetime,@ngayGS,103)  \r\n                        Group by CTGHISO.NgayCT,CTGHISO.SOCT,VATTU.Gia_Mua,VATTU.CKhau,VATTU.ID \r\n                        Order by CTGHISO.NgayCT,CTGHISO.SOCT", conn);
                adap.SelectCommand.Parameters.AddWithValue("@sotk", sotk);
                adap.SelectCommand.Parameters.AddWithValue("@mavt", mavt);
                adap.SelectCommand.Parameters.AddWithValue("@ngayGS", ngayGS.AddDays(1));
                DataTable dt_nhap = new DataTable();
                adap.Fill(dt_nhap);
                foreach (DataRow dr in dt_nhap.Rows)
                {
                    Decimal giadv = (decimal)CommonFunctions.Parse(dr["Gia_Mua"].ToString(), DataType.decimalType);
                    Decimal luong = (decimal)CommonFunctions.Parse(dr["Luong"].ToString(), DataType.decimalType);
                    Decimal CKhau = (decimal)CommonFunctions.Parse(dr["CKhau"].ToString(), DataType.decimalType);
                    string XID = dr["ID"].ToString();
                    DateTime NgayCT = (DateTime)CommonFunctions.Parse(dr["NGAYCT"].ToString(), CommonFunctions.IS_DATE);
                    string SOCT = dr["SOCT"].ToString();
                    insert_info = "INSERT INTO [" + table_nxt + "](SOCT,NGAYCT,Ten_VT,luongNhap,luongXuat,luongTon,XID,Don_Gia,CKhau)" +
                               " VALUES (@SOCT,@NGAYCT,@Ten_VT,@luongNhap,0,0,@XID,@Don_Gia,@CKhau)";

                    Lcmd_NXT = new SqlCommand(insert_info, conn);
                    Lcmd_NXT.Parameters.AddWithValue("@SOCT", SOCT);
                    Lcmd_NXT.Parameters.AddWithValue("@NGAYCT", NgayCT);
                    Lcmd_NXT.Parameters.AddWithValue("@CKhau", CKhau);
                    Lcmd_NXT.Parameters.AddWithValue("@Ten_VT", "Nhập trong kỳ");
                    Lcmd_NXT.Parameters.AddWithValue("@luongNhap", luong);
                    Lcmd_NXT.Parameters.AddWithValue("@luongTon", luong);
                    Lcmd_NXT.Parameters.AddWithValue("@XID", XID);

                    Lcmd_NXT.Parameters.AddWithValue("@Don_Gia", giadv);
                    Lcmd_NXT.ExecuteNonQuery();
                }
                //Đổ slg Xuất.
                adap = new SqlDataAdapter("SELECT CTGHISO.NGAYCT,CTGHISO.SOCT,SUM(VATTU.So_luong) as Luong,VATTU.XID\r\n                        FROM VATTU INNER JOIN CTGHISO ON VATTU.LOAI = CTGHISO.LOAI \r\n                        WHERE VATTU.isPublic = 1 and CTGHISO.isPublic = 1 and VATTU.Ma_VT =@mavt AND VATTU.ID <> @id_bangvt\r\n                        AND CTGHISO.TK_CO =@sotk AND convert(datetime,CTGHISO.NGAYGS,103) < convert(datetime,@ngayGS,103) \r\n                        Group by CTGHISO.NgayCT,CTGHISO.SOCT,VATTU.XID \r\n                        Order by CTGHISO.NgayCT,CTGHISO.SOCT", conn);
                adap.SelectCommand.Parameters.AddWithValue("@id_bangvt", id_bangvt);
                adap.SelectCommand.Parameters.AddWithValue("@sotk", sotk);
                adap.SelectCommand.Parameters.AddWithValue("@mavt", mavt);
                adap.SelectCommand.Parameters.AddWithValue("@ngayGS", ngayGS.AddDays(1));
                DataTable dt_xuat = new DataTable();
                adap.Fill(dt_xuat);
                foreach (DataRow dr in dt_xuat.Rows)
                {

                    Decimal luong = (decimal)CommonFunctions.Parse(dr["Luong"].ToString(), DataType.decimalType);
                    string XID = dr["XID"].ToString();
                    insert_info = "UPDATE [" + table_nxt + "] SET luongXuat =luongXuat+@luongXuat Where XID=@XID";
                    Lcmd_NXT = new SqlCommand(insert_info, conn);
                    Lcmd_NXT.Parameters.AddWithValue("@luongXuat", luong);
                    Lcmd_NXT.Parameters.AddWithValue("@XID", XID);
                    Lcmd_NXT.ExecuteNonQuery();
                }

                //Tính lại ton
                insert_info = "update [" + table_nxt + "] set luongTon = luongNhap -luongXuat";
                CommonFunctions.ExecuteQuery(insert_info, conn);
                #endregion

                if (Kprice != 4)
                {
                    Lcmd_NXT = new SqlCommand("Select * From [" + table_nxt + "]", conn);
                }
                else
                {
                    Lcmd_NXT = new SqlCommand("Select * From [" + table_nxt + "] Order by NgayCT DESC,XID DESC", conn);
                }
                SqlDataAdapter adap_ton = new SqlDataAdapter(Lcmd_NXT);
                adap_ton.Fill(dt_result);
                return dt_result;
            }
            catch
            {
                throw;
            }
        }
        public static DataTable do_NXT_donnhapGiabia(string table_nxt, string sotk, string mavt, int id_bangvt, DateTime ngayGS, int Kprice, SqlConnection conn)
        {
            // Same as do_NXT_donnhapCK except that the opening price is Gia_Bia from Gia<sotk>.
            // Receipts are still priced at Gia_Mua.
            CreateTable_BLL new_CreateTable_BLL = new CreateTable_BLL();
            DataTable dt_result = new DataTable();
            // Xử lý bảng kiểu giá nhập
            try
            {
                dt_result = new DataTable();
                CommonFunctions.openConn(conn);
                SqlCommand Lcmd_NXT = null;

                string insert_info = string.Empty;
                //Đổ số dư đầu
                if (CommonFunctions.TableExisted(table_nxt, conn))
                {
                    new_CreateTable_BLL.dropBangCT(table_nxt, conn);
                }
                new_CreateTable_BLL.createtbl_NXT(table_nxt, conn);
                SqlDataAdapter adap = new SqlDataAdapter("SELECT Gia_Bia AS Don_Gia, CKhau AS CKhau, SUM(So_lg) AS luongTon, ID FROM [Gia" + sotk + "]"
                    + " WHERE isPublic =1 and Ma_VT = @mavt "
                    + " GROUP BY Gia_Bia,CKhau, ID", conn);
                adap.SelectCommand.Parameters.AddWithValue("@mavt", mavt);
                DataTable dt_get = new DataTable();
                adap.Fill(dt_get);
                if (dt_get != null)
                {
                    foreach (DataRow dr in dt_get.Rows)
                    {
                        Decimal giadv = (decimal)CommonFunctions.Parse(dr["Don_gia"].ToString(), DataType.decimalType);
                        Decimal luongton = (decimal)CommonFunctions.Parse(dr["luongTon"].ToString(), DataType.decimalType);
                        Decimal CKhau = (decimal)CommonFunctions.Parse(dr["CKhau"].ToString(), DataType.decimalType);
                        int id = (int)CommonFunctions.Parse(dr["ID"].ToString(), DataType.intType);

                        insert_info = "INSERT INTO [" + table_nxt + "](Ma_VT,Ten_VT,CKhau,luongNhap,luongXuat,luongTon,XID,Don_Gia)" +
                                " VALUES (@Ma_VT,@Ten_VT,@CKhau,@luongNhap,0,@luongTon,@XID,@Don_Gia)";
                        Lcmd_NXT = new SqlCommand(insert_info, conn);
                        Lcmd_NXT.Parameters.AddWithValue("@Ma_VT", mavt);
                        Lcmd_NXT.Parameters.AddWithValue("@Ten_VT", "Dư đầu kỳ:");
                        Lcmd_NXT.Parameters.AddWithValue("@CKhau", CKhau);
                        Lcmd_NXT.Parameters.AddWithValue("@luongNhap", luongton);
                        Lcmd_NXT.Parameters.AddWithValue("@luongTon", luongton);
                        Lcmd_NXT.Parameters.AddWithValue("@XID", "DK" + id);
                        Lcmd_NXT.Parameters.AddWithValue("@Don_Gia", giadv);
                        Lcmd_NXT.ExecuteNonQuery();
                    }
                }
                //End Đổ số dư đầu theo giá nhập trực tiếp hoặc sử dụng bẳng gía như nghiệp vụ gốc.

                //Tính giá bình quân.
                #region Tinh gia BQ
                //Đổ slg nhập.
                adap = new SqlDataAdapter("SELECT CTGHISO.NGAYCT,CTGHISO.SOCT,VATTU.Gia_Mua,VATTU.CKhau, SUM(VATTU.So_luong) as Luong,VATTU.ID\r\n                        FROM VATTU INNER JOIN CTGHISO ON VATTU.LOAI = CTGHISO.LOAI \r\n                        WHERE VATTU.isPublic = 1 and CTGHISO.isPublic = 1 and VATTU.Ma_VT =@mavt\r\n                        and CTGHISO.TK_NO =@sotk AND convert(datetime,CTGHISO.NGAYGS,103) < convert(datetime,@ngayGS,103)  \r\n                        Group by CTGHISO.NgayCT,CTGHISO.SOCT,VATTU.Gia_Mua,VATTU.CKhau,VATTU.ID \r\n                        Order by CTGHISO.NgayCT,CTGHISO.SOCT", conn);
                adap.SelectCommand.Parameters.AddWithValue("@sotk", sotk);
                adap.SelectCommand.Parameters.AddWithValue("@mavt", mavt);
                adap.SelectCommand.Parameters.AddWithValue("@ngayGS", ngayGS.AddDays(1));
                DataTable dt_nhap = new DataTable();
                adap.Fill(dt_nhap);
                foreach (DataRow dr in dt_nhap.Rows)
                {

                    Decimal giadv = (decimal)CommonFunctions.Parse(dr["Gia_Mua"].ToString(), DataType.decimalType);
                    Decimal luong = (decimal)CommonFunctions.Parse(dr["Luong"].ToString(), DataType.decimalType);
                    Decimal CKhau = (decimal)CommonFunctions.Parse(dr["CKhau"].ToString(), DataType.decimalType);
                    string XID = dr["ID"].ToString();
                    DateTime NgayCT = (DateTime)CommonFunctions.Parse(dr["NGAYCT"].ToString(), CommonFunctions.IS_DATE);
                    string SOCT = dr["SOCT"].ToString();
                    insert_info = "INSERT INTO [" + table_nxt + "](SOCT,NGAYCT,Ten_VT,luongNhap,luongXuat,luongTon,XID,Don_Gia,CKhau)" +
                               " VALUES (@SOCT,@NGAYCT,@Ten_VT,@luongNhap,0,0,@XID,@Don_Gia,@CKhau)";

                    Lcmd_NXT = new SqlCommand(insert_info, conn);
                    Lcmd_NXT.Parameters.AddWithValue("@SOCT", SOCT);
                    Lcmd_NXT.Parameters.AddWithValue("@NGAYCT", NgayCT);
                    Lcmd_NXT.Parameters.AddWithValue("@CKhau", CKhau);
                    Lcmd_NXT.Parameters.AddWithValue("@Ten_VT", "Nhập trong kỳ");
                    Lcmd_NXT.Parameters.AddWithValue("@luongNhap", luong);
                    Lcmd_NXT.Parameters.AddWithValue("@luongTon", luong);
                    Lcmd_NXT.Parameters.AddWithValue("@XID", XID);

                    Lcmd_NXT.Parameters.AddWithValue("@Don_Gia", giadv);
                    Lcmd_NXT.ExecuteNonQuery();
                }
                //Đổ slg Xuất.
                adap = new SqlDataAdapter("SELECT CTGHISO.NGAYCT,CTGHISO.SOCT,SUM(VATTU.So_luong) as Luong,VATTU.XID\r\n                        FROM VATTU INNER JOIN CTGHISO ON VATTU.LOAI = CTGHISO.LOAI \r\n                        WHERE VATTU.isPublic = 1 and CTGHISO.isPublic = 1 and VATTU.Ma_VT =@mavt AND VATTU.ID <> @id_bangvt\r\n                        AND CTGHISO.TK_CO =@sotk AND convert(datetime,CTGHISO.NGAYGS,103) < convert(datetime,@ngayGS,103) \r\n                        Group by CTGHISO.NgayCT,CTGHISO.SOCT,VATTU.XID \r\n                        Order by CTGHISO.NgayCT,CTGHISO.SOCT", conn);
                adap.SelectCommand.Parameters.AddWithValue("@id_bangvt", id_bangvt);
                adap.SelectCommand.Parameters.AddWithValue("@sotk", sotk);
                adap.SelectCommand.Parameters.AddWithValue("@mavt", mavt);
                adap.SelectCommand.Parameters.AddWithValue("@ngayGS", ngayGS.AddDays(1));
                DataTable dt_xuat = new DataTable();
                adap.Fill(dt_xuat);
                foreach (DataRow dr in dt_xuat.Rows)
                {

                    Decimal luong = (decimal)CommonFunctions.Parse(dr["Luong"].ToString(), DataType.decimalType);
                    string XID = dr["XID"].ToString();
                    insert_info = "UPDATE [" + table_nxt + "] SET luongXuat =luongXuat+@luongXuat Where XID=@XID";
                    Lcmd_NXT = new SqlCommand(insert_info, conn);
                    Lcmd_NXT.Parameters.AddWithValue("@luongXuat", luong);
                    Lcmd_NXT.Parameters.AddWithValue("@XID", XID);
                    Lcmd_NXT.ExecuteNonQuery();
                }

                //Tính lại ton
                insert_info = "update [" + table_nxt + "] set luongTon = luongNhap -luongXuat";
                CommonFunctions.ExecuteQuery(insert_info, conn);
                #endregion
                if (Kprice != 4)
                {
                    Lcmd_NXT = new SqlCommand("Select * From [" + table_nxt + "]", conn);
                }
                else
                {
                    Lcmd_NXT = new SqlCommand("Select * From [" + table_nxt + "] Order by NgayCT DESC,XID DESC", conn);
                }
                SqlDataAdapter adap_ton = new SqlDataAdapter(Lcmd_NXT);
                adap_ton.Fill(dt_result);
                return dt_result;
            }
            catch
            {
                throw;
            }
        }
        public static Decimal getSL_Ton(string sotk, string mavt, string Mau, int ID, int kprice, DateTime ngayGS, SqlConnection conn)
        {
            // Stock of one item at the end of ngayGS. It takes the opening quantity (Ton_DK from
            // Mau when kprice is 2, else So_Lg from Gia<sotk>), adds every receipt that debits
            // sotk, and subtracts issues that credit sotk from the single VATTU line ID. Opening
            // 20, receipts 15 and issues of 5 on that line give 30.
            Decimal lg_dau = 0;
            try
            {
                CommonFunctions.openConn(conn);
                Object o;
                SqlCommand Lcmd_ton = null;
                string sql = string.Empty;
                if (kprice == 2)
                {
                    Lcmd_ton = new SqlCommand("Select sum(Ton_DK) from [" + Mau + "] Where Ma_VT =@Ma_VT and isPublic =1", conn);
                    Lcmd_ton.Parameters.AddWithValue("@Ma_VT", mavt);
                    o = Lcmd_ton.ExecuteScalar();
                    lg_dau = (decimal)CommonFunctions.Parse(o.ToString(), DataType.decimalType);
                }
                else
                {
                    Lcmd_ton = new SqlCommand("Select sum(So_Lg) from [Gia" + sotk + "] Where Ma_VT =@Ma_VT and isPublic =1", conn);
                    Lcmd_ton.Parameters.AddWithValue("@Ma_VT", mavt);
                    o = Lcmd_ton.ExecuteScalar();
                    lg_dau = (decimal)CommonFunctions.Parse(o.ToString(), DataType.decimalType);
                }
                //Nhập
                Lcmd_ton = new SqlCommand("SELECT SUM(VATTU.So_luong) as Luong\r\n                        FROM VATTU INNER JOIN CTGHISO ON VATTU.LOAI = CTGHISO.LOAI\r\n                        WHERE VATTU.isPublic = 1 and CTGHISO.isPublic = 1 and VATTU.Ma_VT =@Ma_VT\r\n                        and CTGHISO.TK_NO =@sotk AND convert(datetime,CTGHISO.NGAYGS,103) < convert(datetime,@ngayGS,103)", conn);
                Lcmd_ton.Parameters.AddWithValue("@Ma_VT", mavt);
                Lcmd_ton.Parameters.AddWithValue("@sotk", sotk);
                Lcmd_ton.Parameters.AddWithValue("@ngayGS", ngayGS.AddDays(1));
                o = Lcmd_ton.ExecuteScalar();
                lg_dau = lg_dau + (decimal)CommonFunctions.Parse(o.ToString(), DataType.decimalType);

                //Lay Slg xuất
                Lcmd_ton = new SqlCommand("SELECT SUM(VATTU.So_luong) as Luong\r\n                        FROM VATTU INNER JOIN CTGHISO ON VATTU.LOAI = CTGHISO.LOAI\r\n                        WHERE VATTU.isPublic = 1 and CTGHISO.isPublic = 1 and VATTU.Ma_VT =@Ma_VT and VATTU.ID =@ID\r\n                        and CTGHISO.TK_CO =@sotk AND convert(datetime,CTGHISO.NGAYGS,103) < convert(datetime,@ngayGS,103)", conn);
                Lcmd_ton.Parameters.AddWithValue("@Ma_VT", mavt);
                Lcmd_ton.Parameters.AddWithValue("@sotk", sotk);
                Lcmd_ton.Parameters.AddWithValue("@ID", ID);
                Lcmd_ton.Parameters.AddWithValue("@ngayGS", ngayGS.AddDays(1));
                o = Lcmd_ton.ExecuteScalar();
                lg_dau = lg_dau - (decimal)CommonFunctions.Parse(o.ToString(), DataType.decimalType);

                return lg_dau;
            }
            catch
            {
                throw;
            }
        }
        public static int getXKDMLevel(string tb_BTKXDM,string TKDC, SqlConnection conn)
        {
            // Returns the Level of the first public row for TKDC in the given table, or 0 when
            // TKDC is empty or Level is null. This method does not open the connection, so the
            // caller must pass one that is already open.
            if (TKDC != "")
            {
                SqlCommand Lcmd_vw = new SqlCommand("select top 1 Level from [" + tb_BTKXDM + "] Where isPublic =1 AND TKDC =@TKDC", conn);
                Lcmd_vw.Parameters.AddWithValue("@TKDC", TKDC);
                object Thang_goc = Lcmd_vw.ExecuteScalar();
                if (Thang_goc != DBNull.Value) return (int)CommonFunctions.Parse(Thang_goc.ToString(),DataType.intType);
                else return 0;
            }
            return 0;
        }
        ///<summary>
        ///Chuyển kho nhập kho
        ///</summary>
        ///<param name="KHieu">KHieu:
        ///NH: Nhập hàng mua 
        ///NDP: Nhập điều phối 
        ///NS: Nhập sản xuất; CK: Chuyển kho xuất xuất hàng</param> 
        ///<param name="LoaiGS">0: Độc lập; 1: Phụ thuộc</param>                                              
        ///<param name="loaikc">0: Số lượng đảo; 1:Giá trị đảo</param> 
        ///<param name="ngayct">Ngày chuyển kho</param> 
        ///<param name="conn">KetNoi CSDL</param> 
        public static void DMNH_transfer(string KHieu, DateTime ngayct, int loaikc, int LoaiGS, SqlConnection conn)
        {
            try
            {
                // The KHieu argument is replaced. License "AH" runs proc_ChuyenKho with "NH", and
                // every other license runs proc_ChuyenKho_Kho with "KH" and a command timeout of
                // 1800 seconds. Both get the date, loaikc, LoaiGS and the current user.
                CommonFunctions.openConn(conn);
                SqlCommand Lcmd_NH;
                if (BienTc.lic == "AH")
                {
                    KHieu = "NH";
                    Lcmd_NH = new SqlCommand("proc_ChuyenKho", conn);
                    Lcmd_NH.Parameters.AddWithValue("@Ngay", ngayct);
                    Lcmd_NH.Parameters.AddWithValue("@LoaiKC", loaikc);
                    Lcmd_NH.Parameters.AddWithValue("@LoaiGS", LoaiGS);
                    Lcmd_NH.Parameters.AddWithValue("@KH", KHieu);
                    Lcmd_NH.Parameters.AddWithValue("@mUser", BienTc.username);
                    Lcmd_NH.CommandType = CommandType.StoredProcedure;

                    Lcmd_NH.ExecuteNonQuery();
                }
                else
                {
                    KHieu = "KH";
                    Lcmd_NH = new SqlCommand("proc_ChuyenKho_Kho", conn);
                    Lcmd_NH.Parameters.AddWithValue("@Ngay", ngayct);
                    Lcmd_NH.Parameters.AddWithValue("@LoaiKC", loaikc);
                    Lcmd_NH.Parameters.AddWithValue("@LoaiGS", LoaiGS);
                    Lcmd_NH.Parameters.AddWithValue("@KH", KHieu);
                    Lcmd_NH.Parameters.AddWithValue("@mUser", BienTc.username);
                    Lcmd_NH.CommandType = CommandType.StoredProcedure;
                    Lcmd_NH.CommandTimeout = 1800;
                    Lcmd_NH.ExecuteNonQuery();
                }

            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Kiem tra xem 1 tai khoan kho co phai la tai khoan theo doi don hang khong. Neu la tra ve so tai khoan goc do
        /// </summary>
        /// <param name="SO_TK">SO_TK la tai khoan kho goc</param>
        /// <param name="conn">Kết nối Cơ sở dữ liệu</param>
        /// <returns></returns>
        public static string isTheodoiDonhang(string SO_TK,SqlConnection conn)
        {
            string TK_GOC = "";
            try
            {
                CommonFunctions.openConn(conn);
                // Counts public AutoTK rows of type GT with LoaiDT 6 for SO_TK. When there are
                // any, the second query returns the SO_TK of the first public GT row with LoaiDT
                // 3; that query has no SO_TK condition in its text, so its answer does not depend
                // on the input. Otherwise the result is "".
                SqlCommand Lcmd_check = new SqlCommand("Select count(*) from AutoTK Where CTiet=N'GT' and isPublic =1 and LoaiDT =6 AND SO_TK =@SO_TK", conn);
                Lcmd_check.Parameters.AddWithValue("@SO_TK", SO_TK);
                int is_theodoi = (int)CommonFunctions.Parse(Lcmd_check.ExecuteScalar().ToString(),DataType.intType);
                if (is_theodoi > 0)
                {
                    Lcmd_check = new SqlCommand("Select SO_TK from AutoTK Where CTiet=N'GT' and isPublic =1 and LoaiDT =3", conn);
                    Lcmd_check.Parameters.AddWithValue("@SO_TK", SO_TK);
                    TK_GOC = Lcmd_check.ExecuteScalar().ToString();
                    return TK_GOC;
                }
                else return "";
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Chuyen kho cho nhap Tinh phân.
        /// </summary>
        public static void DMNH_transfer_NhapTP(string TK_TP, string TK_NO, string Ma_dt, string Ten_dt, DateTime ngayct, int LOAI, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                // Passes the date, LOAI, both accounts, the partner code and name, and the current
                // user to proc_ChuyenKho_NhapTP, keeping the default command timeout.
                SqlCommand Lcmd_NH = new SqlCommand("proc_ChuyenKho_NhapTP", conn);
                Lcmd_NH.Parameters.AddWithValue("@Ngay", ngayct);
                Lcmd_NH.Parameters.AddWithValue("@LOAI", LOAI);
                Lcmd_NH.Parameters.AddWithValue("@TK_TP", TK_TP);
                Lcmd_NH.Parameters.AddWithValue("@TK_NO", TK_NO);
                Lcmd_NH.Parameters.AddWithValue("@Ma_dt", Ma_dt);
                Lcmd_NH.Parameters.AddWithValue("@Ten_dt", Ten_dt);
                Lcmd_NH.Parameters.AddWithValue("@mUser", BienTc.username);
                Lcmd_NH.CommandType = CommandType.StoredProcedure;
                Lcmd_NH.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Xuất nhập kho phân bổ tháng (Nhập nằm không trong tháng)
        /// </summary>
        /// <param name="ngayct"></param>
        /// <param name="conn"></param>
        /// <returns></returns>
        public static bool month_transfer(DateTime ngayct,SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                // Returns true when any public CTGHISO row whose ID_AUTO starts with 'NHT' has an
                // ngayct in the same month number. The year is not compared, so a row from the
                // same month of any year counts.
                SqlCommand Lcmd = new SqlCommand("Select count(*) From CTGHISO Where datepart(month,ngayct) =@thang AND isPublic =1 and Left(ID_AUTO,3) ='NHT'", conn);
                Lcmd.Parameters.AddWithValue("@thang", ngayct.Month);
                int number = (int)CommonFunctions.Parse(Lcmd.ExecuteScalar().ToString(),DataType.intType);
                if (number > 0) return true;
                else return false;
            }
            catch
            {
                throw;
            }
        }

        public static bool day_transfer(DateTime ngayct, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                // Same check as month_transfer, but for ID_AUTO prefix 'NHN'. It also compares the
                // month number only, not the day or the year.
                SqlCommand Lcmd = new SqlCommand("Select count(*) From CTGHISO Where datepart(month,ngayct) =@thang AND isPublic =1 and Left(ID_AUTO,3) ='NHN'", conn);
                Lcmd.Parameters.AddWithValue("@thang", ngayct.Month);
                int number = (int)CommonFunctions.Parse(Lcmd.ExecuteScalar().ToString(),DataType.intType);
                if (number > 0) return true;
                else return false;
            }
            catch
            {
                throw;
            }
        }

        #region CTG phụ trợ đơn hàng
        private static int insertRow_Donhang(string tableName, int Dodaima, SqlConnection conn)
        {
            int kq = 0;
            try
            {
                CommonFunctions.openConn(conn);
                // The new code comes from laymadt with Dodaima. The row is inserted with an empty
                // name and group and zero balances, and @@IDENTITY gives the new ID that the
                // method returns.
                string madt = CommonFunctions.laymadt(tableName, "Ma_dt",Dodaima, conn);
                SqlCommand Lcmd = new SqlCommand("insert into [" + tableName + "](ma_dt,ten_dt,du_no,du_co,ma_nhom) values(@madt,N'',0,0,N'') select @@IDENTITY", conn);
                Lcmd.Parameters.AddWithValue("@madt", madt);
                kq = (int)CommonFunctions.Parse(Lcmd.ExecuteScalar().ToString(),DataType.intType);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return kq;
        }

        /// <summary>
        /// Nhan Ban 1 dong du lieu
        /// </summary>
        /// <param name="ID_Goc">ID goc</param>
        /// <param name="Mau">Ten Bang du lieu muon insert</param>
        /// <param name="So_tk">So TK ke toan muon copy du lieu</param>
        /// <param name="conn"></param>
        /// <returns></returns>
        public static int Duplicate_Donhang(int ID_Goc,int Dodaima,string Mau, string So_tk,DataRow dr,SqlConnection conn)
        {
            Phanbo_CPGT_BLL new_Phanbo = new Phanbo_CPGT_BLL();
            // Copies an order row in four steps, in order. It inserts a blank row with a new code,
            // fills its group, name ("(Copy)" + name) and customer from dr, and sets dates to now
            // and balances to 0. It copies the old order's Phanbo_CPGT_TP rows for So_tk, then
            // each product's Phanbo_CPGT_DMTP rows. If the insert gives no ID, it returns 0 and
            // copies nothing.
            int ID_New = 0;
            try
            {
                ID_New = insertRow_Donhang(Mau,Dodaima, conn);

                if (ID_New > 0)
                {
                    string Ma_nhom = dr["Ma_nhom"].ToString();
                    string Ma_Dt = dr["Ma_dt"].ToString();
                    string Ten_dt = dr["Ten_dt"].ToString();
                    string Ma_KH = dr["Ma_KH"].ToString();
                    SqlCommand cmd_copy = new SqlCommand("Update [" + Mau + "] SET \r\n                                                       Ma_nhom=@Ma_nhom,Ten_dt=@Ten_dt,\r\n                                                       Ma_KH=@Ma_KH,TuNgay=getdate(),DenNgay=getdate(),\r\n                                                       NgayGiao=getdate(),Du_no =0, Du_Co =0, Datcoc=0, Thu =0 \r\n                                                       Where ID =@ID", conn);
                    cmd_copy.Parameters.AddWithValue("@Ma_nhom", Ma_nhom);
                    cmd_copy.Parameters.AddWithValue("@Ten_dt", "(Copy)" + Ten_dt);
                    cmd_copy.Parameters.AddWithValue("@Ma_KH", Ma_KH);
                    cmd_copy.Parameters.AddWithValue("@ID", ID_New);
                    CommonFunctions.openConn(conn);
                    cmd_copy.ExecuteNonQuery();

                    // Reads back the code that insertRow_Donhang generated, so the copied
                    // allocation rows point to the new order, not to the old one.
                    string Ma_dt_new = CommonFunctions.getCellValue("Select Ma_dt from [" + Mau + "] Where ID =" + ID_New.ToString(), conn).ToString();

                    cmd_copy = new SqlCommand("INSERT INTO [Phanbo_CPGT_TP]\r\n                                        ([TK_154],[TK_TP],[Ma_dt],[Ma_VT],[Ten_VT],[DV_Tinh],[So_Luong]\r\n                                        ,[Don_Gia],[Thanh_Tien],[Ngay_GH],[isDM],[isPublic])\r\n                                        SELECT \r\n                                        [TK_154],[TK_TP],@Ma_dt_new,[Ma_VT],[Ten_VT],[DV_Tinh],[So_Luong]\r\n                                        ,[Don_Gia],[Thanh_Tien],[Ngay_GH],[isDM],[isPublic]\r\n                                        FROM [Phanbo_CPGT_TP] Where TK_154=@TK_154 AND Ma_dt=@Ma_dt AND isPublic=1",conn);
                    cmd_copy.Parameters.AddWithValue("@TK_154",So_tk);
                    cmd_copy.Parameters.AddWithValue("@Ma_dt",Ma_Dt);
                    cmd_copy.Parameters.AddWithValue("@Ma_dt_new", Ma_dt_new);
                    CommonFunctions.openConn(conn);
                    cmd_copy.ExecuteNonQuery();

                    DataTable dt = new DataTable();
                    // The TP rows must be copied before this load so the loop finds the new
                    // order's products. For each product, the DMTP rows are copied from the old
                    // order by Ma_Goc and TKGoc.
                    dt = new_Phanbo.LoadPhanbo_CPGT_TP(So_tk, Ma_dt_new, true, conn);
                    foreach (DataRow dr2 in dt.Rows)
                    {
                        string Ma_VT = dr2["Ma_VT"].ToString();
                        string TK_TP = dr2["TK_TP"].ToString();

                        cmd_copy = new SqlCommand("INSERT INTO [Phanbo_CPGT_DMTP]\r\n                                         ([Loai],[TK],[Ma_Nhom],[Ma_vt],[Ten_vt],[DVT1],[DVT2]\r\n                                        ,[Quydoi],[So_Luong],[Heso],[Ma_Goc],[TKGoc],[DonGia],[ThanhTien],[TK_No]\r\n                                        ,[MA_DT],[Ty_le],[Ghichu],[Ma_CD],[isBanTP],[NgayDM],[isPublic],[Tong_DM]\r\n                                        ,[Tyle_Haohut],[Ghi_chu],[FS],[Ton_Kho])\r\n                                        SELECT [Loai],[TK],[Ma_Nhom],[Ma_vt],[Ten_vt],[DVT1],[DVT2]\r\n                                        ,[Quydoi],[So_Luong],[Heso],[Ma_Goc],[TKGoc],[DonGia],[ThanhTien],[TK_No]\r\n                                        ,@Ma_dt_new,[Ty_le],[Ghichu],[Ma_CD],[isBanTP],[NgayDM],[isPublic],[Tong_DM]\r\n                                        ,[Tyle_Haohut],[Ghi_chu],[FS],[Ton_Kho]\r\n                                        FROM [Phanbo_CPGT_DMTP] Where \r\n                                        Ma_Goc=@Ma_Goc AND TKGoc=@TK_Goc AND Ma_dt=@Ma_dt AND isPublic=1",conn);
                        cmd_copy.Parameters.AddWithValue("@Ma_Goc", Ma_VT);
                        cmd_copy.Parameters.AddWithValue("@TK_Goc", TK_TP);
                        cmd_copy.Parameters.AddWithValue("@Ma_dt", Ma_Dt);
                        cmd_copy.Parameters.AddWithValue("@Ma_dt_new", Ma_dt_new);
                        CommonFunctions.openConn(conn);
                        cmd_copy.ExecuteNonQuery();
                    }
                    
                }
            }
            catch (Exception)
            {
                throw;
            }
            return ID_New;
        }

        /// <summary>
        /// Xoa chứng từ phụ trợ không có dữ liệu trong danh mục
        /// </summary>
        /// <param name="Mau"></param>
        /// <param name="conn"></param>
        public static void XoaCT_Donhang(string Mau, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                // Deletes allocation rows whose order code no longer exists in Mau, first from
                // Phanbo_CPGT_TP, then from Phanbo_CPGT_DMTP. Under SQL NOT IN rules, a NULL Ma_dt
                // in Mau makes the condition match nothing, and no rows are deleted.
                SqlCommand Lcmd = new SqlCommand("delete from [Phanbo_CPGT_TP] Where Ma_dt not in (Select Ma_dt from ["+Mau+"])",conn);
                Lcmd.ExecuteNonQuery();

                CommonFunctions.openConn(conn);
                Lcmd = new SqlCommand("delete from [Phanbo_CPGT_DMTP] Where Ma_dt not in (Select Ma_dt from [" + Mau + "])", conn);
                Lcmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
        #endregion
        /// <summary>
        /// sSQL is public and static, so all callers share it. Stock_transfer writes each total,
        /// count and item query into it just before running it, and the text of the last query
        /// stays there after the call returns.
        /// </summary>
        public static string sSQL = string.Empty;
    }
}
