using System;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Lic_Kty;
using MIVAVEL.Bean;

namespace MIVAVEL.utilities
{
    /// <summary>
    /// Cau hinh: the error log, user rights, saved layouts, database facts, data clean-up and the
    /// licence calls.
    /// </summary>
    public class Config
    {
        private static readonly object khoaLog = new object();

        /// <summary>The error log: a line "time | where | message" appended to Errlog.txt in the program folder.</summary>
        public static void Errlog(string noi, string thongdiep)
        {
            try
            {
                lock (khoaLog)
                {
                    File.AppendAllText(Path.Combine(BienTc.LorreTo_dir, "Errlog.txt"),
                        DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + " | " + noi + " | " + thongdiep + Environment.NewLine,
                        Encoding.UTF8);
                }
            }
            catch { }
        }

        /// <summary>
        /// Quyen cua nguoi dung: the level (URight.UR) the user holds on an item (ribbon item, form
        /// or right key); 0 is full rights, higher levels may do less. No row: 0.
        /// </summary>
        public static int getUR_Quyen(string username, string iid, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlCommand cmd = new SqlCommand("SELECT TOP 1 UR FROM URight WHERE upper(Uname) = @Uname AND IID = @IID AND isPublic = 1", conn);
                cmd.Parameters.AddWithValue("@Uname", (username ?? "").ToUpper());
                cmd.Parameters.AddWithValue("@IID", iid);
                object o = cmd.ExecuteScalar();
                return o == null ? 0 : (int)CommonFunctions.Parse(o.ToString(), DataType.intType);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>True when a saved layout of that name is in layout_dir.</summary>
        public static bool rep_exits(string ten)
        {
            return File.Exists(Path.Combine(BienTc.layout_dir, ten));
        }

        /// <summary>Removes a saved layout, so the designed one shows again.</summary>
        public static void rep_delete(string ten)
        {
            string f = Path.Combine(BienTc.layout_dir, ten);
            if (File.Exists(f)) File.Delete(f);
        }

        /// <summary>Text without Vietnamese accents ("Đồng" -> "Dong").</summary>
        public static string convertToUnSign3(string s)
        {
            if (s == null) return "";
            StringBuilder sb = new StringBuilder();
            foreach (char c in s.Normalize(NormalizationForm.FormD))
            {
                if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark) sb.Append(c);
            }
            return sb.ToString().Normalize(NormalizationForm.FormC).Replace('đ', 'd').Replace('Đ', 'D');
        }

        /// <summary>True when the server has a database of that name.</summary>
        public static bool check_DB(string dbName, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlCommand cmd = new SqlCommand("SELECT COUNT(*) FROM sys.databases WHERE name = @name", conn);
                cmd.Parameters.AddWithValue("@name", dbName);
                return (int)CommonFunctions.Parse(cmd.ExecuteScalar().ToString(), DataType.intType) > 0;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>Logical name of a file of the open database by file id (1 data, 2 log).</summary>
        public static string getDB_Logical_name(int fileId, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlCommand cmd = new SqlCommand("SELECT name FROM sys.database_files WHERE file_id = @id", conn);
                cmd.Parameters.AddWithValue("@id", fileId);
                object o = cmd.ExecuteScalar();
                return o == null ? "" : o.ToString();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>Path of a file of the open database by type (0 data, 1 log).</summary>
        public static string getDB_physical_name(int type, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlCommand cmd = new SqlCommand("SELECT physical_name FROM sys.database_files WHERE type = @type", conn);
                cmd.Parameters.AddWithValue("@type", type);
                object o = cmd.ExecuteScalar();
                return o == null ? "" : o.ToString();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Chuan hoa, don dep du lieu: removes for good the journal lines deleted earlier (isPublic
        /// 0) and the detail rows (goods, tools, assets, VAT, foreign currency) that are deleted or
        /// belong to no journal line any more.
        /// </summary>
        public static void Chuanhoa_Dulieu(SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                if (CommonFunctions.TableExisted("CTGHISO", conn))
                    CommonFunctions.ExecuteQuery("DELETE FROM CTGHISO WHERE isPublic = 0", conn);
                foreach (string bang in new string[] { "VATTU", "CCDC", "TSCD", "VAT133", "VAT331", "CTNT" })
                {
                    if (CommonFunctions.TableExisted(bang, conn))
                        CommonFunctions.ExecuteQuery("DELETE FROM [" + bang + "] WHERE isPublic = 0 OR Loai NOT IN (SELECT LOAI FROM CTGHISO)", conn);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>True when imported e-invoices update the item list (tblHoaDonDT.isDongBo).</summary>
        public static bool isAutoDBeHoadon(SqlConnection conn)
        {
            try
            {
                if (!CommonFunctions.TableExisted("tblHoaDonDT", conn)) return false;
                object o = CommonFunctions.getCellValue("tblHoaDonDT", "isDongBo", "WHERE isPublic = 1", conn);
                return o != null && (bool)CommonFunctions.Parse(o.ToString(), DataType.BoolType);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>The text on the clipboard ("" when none), e.g. cells copied from a spreadsheet.</summary>
        public static string ClipboardData
        {
            get { return Clipboard.ContainsText() ? Clipboard.GetText() : ""; }
        }

        #region Ban quyen
        /// <summary>
        /// Kiem tra dang ky 6 thang: asks the licence service for the company's licence; without
        /// one the program runs as the demo. A six-month registration ends six months after
        /// NgayDK by the server's clock, and then isKetthuc is set.
        /// </summary>
        public static void check_DK6m(SqlConnection conn)
        {
            string loai;
            if (!LicService.KiemTra(BienTc.MST_DV, out loai)) chuaDangKy();
            if (BienTc.DK6M)
            {
                CommonFunctions.openConn(conn);
                DateTime homnay = Convert.ToDateTime(new SqlCommand("SELECT GETDATE()", conn).ExecuteScalar());
                if (homnay > BienTc.NgayDK.AddMonths(6)) BienTc.isKetthuc = true;
            }
        }

        /// <summary>
        /// Ghi ban quyen theo MST: registers the company (tax code, name) and the licence terms
        /// with the licence service; when the service does not accept it, the licence values fall
        /// back to the demo.
        /// </summary>
        public static void licby_MST_ghi(string mst, string tenDV, bool licbyMST, bool oneyear, int oyear, bool dk6m, DateTime ngayDK, SqlConnection conn)
        {
            if (!LicService.DangKy(mst, tenDV, licbyMST, oneyear, oyear, dk6m, ngayDK)) chuaDangKy();
        }

        private static void chuaDangKy()
        {
            BienTc.lic = "DE";
            BienTc.licbyMST = false;
            BienTc.Oneyear = false;
            BienTc.DK6M = false;
        }
        #endregion
    }
}
