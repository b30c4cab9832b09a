/*
 * Recomputes the stored opening balances of accounts and creates missing tables, each method
 * working on the SqlConnection it is given and sharing no state with the others. upDuDK hands the
 * parent-account totals to BangTK_DAL. upDuDK_Chitiet reads the public partner-tracked accounts,
 * sums the debit and credit balances of each account's detail table, and writes both sums back to
 * that account's BangTK row. taoBang_Thieu pairs each table name with the call that creates it,
 * reads the names already in the database, and runs only the creators whose tables are absent.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using MIVAVEL.Bean;
using MIVAVEL.Dal;

namespace MIVAVEL.utilities
{
    /// <summary>Recomputes the opening balances of a database (after the year-end carry-over), and
    /// creates the tables a database lacks (at login).</summary>
    public class Update_database
    {
        /// <summary>Parent accounts: each gets the sum of its sub-accounts (BangTK_DAL.upDuDK).</summary>
        public static void upDuDK(SqlConnection conn)
        {
            // All the work is done in BangTK_DAL; nothing is caught here, so any failure reaches
            // the caller.
            new BangTK_DAL().upDuDK(conn);
        }

        /// <summary>
        /// Accounts followed by partner (detail layout 2): each gets the sums of the debit and
        /// credit balances of the public rows of its detail table.
        /// </summary>
        public static void upDuDK_Chitiet(SqlConnection conn)
        {
            try
            {
                // Mau does two jobs: its first character '2' selects the detail layout, and its
                // whole trimmed value is the name of that account's detail table.
                DataTable dt = CommonFunctions.loadDataTable("SELECT SO_TK, Mau FROM BangTK WHERE isPublic = 1 AND Left(Mau,1) = '2'", conn);
                foreach (DataRow dr in dt.Rows)
                {
                    string mau = dr["Mau"].ToString().Trim();
                    // An account whose detail table does not exist is skipped, so its Du_no and
                    // Du_co stay as they were instead of the loop failing.
                    if (!CommonFunctions.TableExisted(mau, conn)) continue;
                    // The filter starts with a space because it is appended to the query tinhTong
                    // builds; for example, public detail rows with Du_no 100 and 250 give no =
                    // 350.
                    decimal no = CommonFunctions.tinhTong(mau, "Du_no", " WHERE isPublic = 1", conn);
                    // The credit side is summed separately over the same public rows, so one
                    // account can end up with both a debit and a credit opening balance.
                    decimal co = CommonFunctions.tinhTong(mau, "Du_co", " WHERE isPublic = 1", conn);
                    // Both balances are overwritten together, and the account number goes in as a
                    // parameter rather than as part of the SQL text.
                    SqlCommand cmd = new SqlCommand("UPDATE BangTK SET Du_no = @no, Du_co = @co WHERE SO_TK = @so_tk", conn);
                    cmd.Parameters.AddWithValue("@no", no);
                    cmd.Parameters.AddWithValue("@co", co);
                    cmd.Parameters.AddWithValue("@so_tk", dr["SO_TK"].ToString());
                    // Called inside the loop, just before each update, so every ExecuteNonQuery
                    // runs on an opened connection.
                    CommonFunctions.openConn(conn);
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception)
            {
                // Rethrows with the original stack trace; there is no transaction, so accounts
                // updated before a failure keep their new balances while the rest keep their old
                // ones.
                throw;
            }
        }

        /// <summary>
        /// Nang cap du lieu: the tables the program creates itself (CreateTable_BLL), made in a
        /// company database that lacks them before the jobs that use them run. Called at each
        /// login; a table already there is left as it is.
        /// </summary>
        public static void taoBang_Thieu(SqlConnection conn)
        {
            CreateTable_BLL bll = new CreateTable_BLL();
            // Only the two SCfg tables at the end of the list are created through the DAL; every
            // other creator is a CreateTable_BLL method.
            CreateTable_DAL dal = new CreateTable_DAL();
            // Each key must be the table name exactly as sys.tables would report it, apart from
            // letter case. Adding the same key twice makes the initializer throw before any table
            // is checked.
            Dictionary<string, Action<SqlConnection>> bang = new Dictionary<string, Action<SqlConnection>>
            {
                { "tblImpHDExcel", c => bll.createImpHDExcel(c) },
                { "DMCongno", c => bll.createDMCNo(c) },
                { "DMCNO_DK", c => bll.createDMCNo_DK(c) },
                { "Phanbo_CPGT_TP", c => bll.createPhanbo_CPGT_TP(c) },
                { "Phanbo_CPGT", c => bll.createPhanbo_CPGT(c) },
                { "Phanbo_CPGT_TPPS", c => bll.createPhanbo_CPGT_TPPS(c) },
                { "AutoTS", c => bll.createTableAutoTS(c) },
                { "DMNgayle", c => bll.createDMNgayle(c) },
                { "AutoCC", c => bll.createTableAutoCC(c) },
                { "CapQuyen", c => bll.createTableCapquyen(c) },
                { "AutoTS_CT", c => bll.createTableAutoTSCC_CT(c) },
                { "Payments_log", c => bll.createTablepayments_log(c) },
                { "DMPhanboCP_TH", c => bll.createtbl_DMPhanboCP_TH(c) },
                { "DMPhanboCP_CT", c => bll.createtbl_DMPhanboCP_CT(c) },
                { "DMPhanboCP_TL", c => bll.createtbl_DMPhanboCP_TL(c) },
                { "DMPhanboCP_TT", c => bll.createtbl_DMPhanboCP_TT(c) },
                { "tblDSChieukhauTM", c => bll.createTable_tblDSChieukhauTM(c) },
                { "DMCtyGiaovan", c => bll.createtbl_DMCtyGiaovan(c) },
                { "ChamCong_Ngoaigio", c => bll.createTableChamCong_Ngoaigio(c) },
                { "DMLaixe_Xe", c => bll.createtbl_DMLaixe_Xe(c) },
                { "DMChinhanh", c => bll.createtbl_DMChinhanh(c) },
                { "AutoVAT_Cfg", c => bll.createtbl_AutoVAT_Cfg(c) },
                { "repTH_TK64", c => bll.createtbl_repTH_TK64(c) },
                { "DMNghiPhep", c => bll.createtbl_DMNghiPhep(c) },
                { "DMDangKyCaLamViec", c => bll.createtbl_DMDangKyCaLamViec(c) },
                { "GioChamCong", c => bll.createtbl_GioChamcong(c) },
                { "MayChamCong", c => bll.createtbl_MayChamcong(c) },
                { "LichSuMayCC", c => bll.createtbl_LichSuMayCC(c) },
                { "DMLaixe", c => bll.createtbl_DMLaixe(c) },
                { "DMCaLamViec", c => bll.createtbl_DMCaLamViec(c) },
                { "DMThuongPhat", c => bll.createtbl_DMThuongPhat(c) },
                { "LamGTGiandon", c => bll.createtbl_LamGTGiandon(c) },
                { "DMPhongban", c => bll.createtbl_DMPhongban(c) },
                { "DMLuongSX", c => bll.createTableDMLuongSX(c) },
                { "CTLuongSX", c => bll.createTableCTLuongSX(c) },
                { "SCfg_TNCN", c => bll.createtbl_TNCNCFG(c) },
                { "BangCDKT", c => bll.createTableBangCDKT(c) },
                { "CHITIET_NTE", c => bll.createTableCHITIET_NTE(c) },
                { "BangLuong", c => bll.createTableBangLuong(c) },
                { "DMCPGTGiandon", c => bll.createTableDMCPGTGiandon(c) },
                { "CSGia", c => bll.createtbl_CSGia(c) },
                { "CPGTGiandonCT", c => bll.createTableCPGTGiandonCT(c) },
                { "TD_CCDC_TSCD", c => bll.createTableTD_CCDC_TSCD(c) },
                { "tblHoaDonDT", c => bll.createTable_tblHoaDonDT(c) },
                { "tblPhieuGNVT", c => bll.createTable_tblPhieuGNVT(c) },
                { "tblSerialList", c => bll.createTable_tblSerialList(c) },
                { "tblCTPhieuGNVT", c => bll.createTable_tblCTPhieuGNVT(c) },
                { "tblCTCongtrinhXD", c => bll.createTable_tblCTCongtrinhXD(c) },
                { "BaohanhCT", c => bll.createTable_ChitietBaohanh(c) },
                { "GTGiandonCT", c => bll.createTableGTGiandonCT(c) },
                { "DMPhukien", c => bll.createTableDMPhukien(c) },
                { "SoLuongDK", c => bll.createTableSoLuongDK(c) },
                { "SoLuongGTDK", c => bll.createTableSoLuongGTDK(c) },
                { "SoLuongCT", c => bll.createTableSoLuongCT(c) },
                { "DMCongDoanSX", c => bll.createTableDMCongDoanSX(c) },
                { "RepConfig", c => bll.createtbl_RepConfig(c) },
                { "DMDinhmucGT", c => bll.createtbl_DMDinhmucGT(c) },
                { "BTXK", c => bll.createtbl_BTXK(c) },
                { "DMCHUNG", c => bll.createtbl_DMChung(c) },
                { "QLCapnhom", c => bll.createtbl_QLCapnhom(c) },
                { "DMHanghoaHD", c => bll.createtbl_QLHHghiHD(c) },
                { "DSVIP", c => bll.createtbl_DSVIP(c) },
                { "tblBBBanGiao", c => bll.createtblBBBanGiao(c) },
                { "tblPhieuBaoHanh", c => bll.createtblPhieuBaoHanh(c) },
                { "tblBBBanGiaoCT", c => bll.createtblBBBanGiaoCT(c) },
                { "tblChitietBH", c => bll.createtblChitietBH(c) },
                { "DMCPKGT", c => bll.createTableDMCPKGT("DMCPKGT", c) },
                { "SCfg_ChamCong", c => dal.createtbl_SCfg_ChamCong(c) },
                { "SCfg_Phat", c => dal.createtbl_SCfg_Phat(c) },
            };
            try
            {
                // Case-insensitive, so a key such as DMCHUNG still matches a table stored as
                // DMChung and is not created a second time.
                HashSet<string> co = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                // sys.tables lists only the tables of the database that conn is currently using,
                // and it lists them by name alone, whatever their schema.
                foreach (DataRow dr in CommonFunctions.loadDataTable("SELECT name FROM sys.tables", conn).Rows)
                    co.Add(dr["name"].ToString());
                foreach (KeyValuePair<string, Action<SqlConnection>> b in bang)
                {
                    // A table that already exists is left untouched, even if its columns differ
                    // from what its creator would make; only absent names trigger a create call.
                    if (!co.Contains(b.Key)) b.Value(conn);
                }
            }
            catch (Exception)
            {
                // Rethrows unchanged; any tables created before the failure remain, and they are
                // skipped at the next login because sys.tables will then list them.
                throw;
            }
        }
    }
}
