using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using MIVAVEL.Bean;
using LordaBex;

namespace MIVAVEL.utilities
{
    /// <summary>
    /// Cac ham dung chung: connection, reading and writing single values and rows, parsing text
    /// with the program's culture, dates, files, backups.
    /// </summary>
    public partial class CommonFunctions
    {
        protected CommonFunctions() { }

        /// <summary>Parse kinds (see DataType).</summary>
        public const int IS_NUM = 0;
        public const int IS_DATE = 4;
        public const int IS_B = 5;

        /// <summary>Dua ten bang/cot vao ngoac vuong: "a]b" becomes "[a]]b]".</summary>
        private static string Q(string name)
        {
            return "[" + (name ?? "").Replace("]", "]]") + "]";
        }

        #region Ket noi
        /// <summary>Opens the connection unless it is open already (a broken one is reopened).</summary>
        public static void openConn(SqlConnection conn)
        {
            if (conn.State == ConnectionState.Open) return;
            if (conn.State == ConnectionState.Broken) conn.Close();
            if (conn.State == ConnectionState.Closed) conn.Open();
        }

        public static void closeConn(SqlConnection conn)
        {
            if (conn != null && conn.State != ConnectionState.Closed) conn.Close();
        }

        /// <summary>True when the database server runs on this machine (backups go to its disk).</summary>
        public static bool isLocal_DB()
        {
            string s = (BienTc.Srvname ?? "").Trim();
            int i = s.IndexOfAny(new char[] { '\\', ',' });
            string host = (i >= 0 ? s.Substring(0, i) : s).Trim().ToLower();
            if (host.StartsWith("tcp:")) host = host.Substring(4);
            return host == "" || host == "." || host == "(local)" || host == "localhost"
                || host == "127.0.0.1" || host == "::1" || host == Environment.MachineName.ToLower();
        }
        #endregion

        #region Doc ghi du lieu
        public static DataTable loadDataTable(string sql, SqlConnection conn)
        {
            try
            {
                openConn(conn);
                SqlDataAdapter adapter = new SqlDataAdapter(new SqlCommand(sql, conn));
                DataTable dt = new DataTable();
                adapter.Fill(dt);
                return dt;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public static DataTable load_DataTable(string sql, SqlConnection conn)
        {
            return loadDataTable(sql, conn);
        }

        /// <summary>Runs a statement and returns the number of rows it changed.</summary>
        public static int ExecuteQuery(string sql, SqlConnection conn)
        {
            try
            {
                openConn(conn);
                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.CommandTimeout = 0;
                return cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }

        public static object ExecuteScalar(string sql, SqlConnection conn)
        {
            try
            {
                openConn(conn);
                return new SqlCommand(sql, conn).ExecuteScalar();
            }
            catch (Exception)
            {
                throw;
            }
        }

        public static bool TableExisted(string tableName, SqlConnection conn)
        {
            try
            {
                openConn(conn);
                SqlCommand cmd = new SqlCommand("SELECT COUNT(*) FROM sys.tables WHERE name = @name", conn);
                cmd.Parameters.AddWithValue("@name", tableName);
                return (int)Parse(cmd.ExecuteScalar().ToString(), DataType.intType) > 0;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>Drops a table.</summary>
        public static void deleteTable(string tableName, SqlConnection conn)
        {
            ExecuteQuery("DROP TABLE " + Q(tableName), conn);
        }

        /// <summary>The detail table of an account: BangTK.Mau ("" when the account has none).</summary>
        public static string getTableName(string so_tk, SqlConnection conn)
        {
            try
            {
                openConn(conn);
                SqlCommand cmd = new SqlCommand("SELECT TOP 1 Mau FROM BangTK WHERE SO_TK = @so_tk AND isPublic = 1", conn);
                cmd.Parameters.AddWithValue("@so_tk", so_tk);
                object o = cmd.ExecuteScalar();
                return o == null ? "" : o.ToString().Trim();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>The detail layout of an account: the digit its BangTK.Mau starts with (2 to 9),
        /// 1 when the account has no detail table.</summary>
        public static int laymau(string so_tk, SqlConnection conn)
        {
            string mau = getTableName(so_tk, conn);
            int kq = mau.Length > 0 && char.IsDigit(mau[0]) ? mau[0] - '0' : 1;
            return kq == 0 ? 1 : kq;
        }

        /// <summary>First value of a query, null when it returns no row.</summary>
        public static object getCellValue(string sql, SqlConnection conn)
        {
            return ExecuteScalar(sql, conn);
        }

        /// <summary>Value of one column of the first row that the where clause selects.</summary>
        public static object getCellValue(string table, string column, string where, SqlConnection conn)
        {
            return ExecuteScalar("SELECT TOP 1 " + Q(column) + " FROM " + Q(table) + " " + where, conn);
        }

        /// <summary>As above; the where clause names the value as @Value.</summary>
        public static object getCellValue(string table, string column, string where, object value, SqlConnection conn)
        {
            try
            {
                openConn(conn);
                SqlCommand cmd = new SqlCommand("SELECT TOP 1 " + Q(column) + " FROM " + Q(table) + " " + where, conn);
                cmd.Parameters.AddWithValue("@Value", value ?? DBNull.Value);
                return cmd.ExecuteScalar();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>Sets one column of the rows the where clause selects; returns the rows changed.</summary>
        public static int updateRowValue(string table, string column, string where, object value, SqlConnection conn)
        {
            try
            {
                openConn(conn);
                SqlCommand cmd = new SqlCommand("UPDATE " + Q(table) + " SET " + Q(column) + " = @value " + where, conn);
                cmd.Parameters.AddWithValue("@value", value ?? DBNull.Value);
                return cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>Them dong: adds a row with the given columns and values; returns its ID.</summary>
        public static int insertRow(string table, string[] columns, object[] values, SqlConnection conn)
        {
            try
            {
                openConn(conn);
                SqlCommand cmd = new SqlCommand("", conn);
                string cot = "", gt = "";
                for (int i = 0; i < columns.Length; i++)
                {
                    cot += (i == 0 ? "" : ",") + Q(columns[i]);
                    gt += (i == 0 ? "" : ",") + "@p" + i;
                    cmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
                }
                cmd.CommandText = "INSERT INTO " + Q(table) + "(" + cot + ") VALUES(" + gt + ") SELECT @@IDENTITY";
                object o = cmd.ExecuteScalar();
                return o == null ? 0 : (int)Parse(o.ToString(), DataType.intType);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public static bool checkExistRow(string table, string where, SqlConnection conn)
        {
            object o = ExecuteScalar("SELECT COUNT(*) FROM " + Q(table) + " " + where, conn);
            return (int)Parse(o == null ? "" : o.ToString(), DataType.intType) > 0;
        }

        /// <summary>The column (an id) of the first row the where clause selects, 0 when none.</summary>
        public static int checkExistID(string table, string where, string column, SqlConnection conn)
        {
            object o = getCellValue(table, column, where, conn);
            return o == null ? 0 : (int)Parse(o.ToString(), DataType.intType);
        }

        /// <summary>The public rows whose column equals the value.</summary>
        public static DataTable GetExistRow(string table, string column, object value, SqlConnection conn)
        {
            try
            {
                openConn(conn);
                SqlCommand cmd = new SqlCommand("SELECT * FROM " + Q(table) + " WHERE isPublic = 1 AND " + Q(column) + " = @value", conn);
                cmd.Parameters.AddWithValue("@value", value ?? DBNull.Value);
                DataTable dt = new DataTable();
                new SqlDataAdapter(cmd).Fill(dt);
                return dt;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>The first public row matching the first column, else the first matching the
        /// second column; null when neither matches.</summary>
        public static DataRow GetExistRow(string table, string column1, object value1, string column2, object value2, SqlConnection conn)
        {
            DataTable dt = GetExistRow(table, column1, value1, conn);
            if (dt.Rows.Count == 0) dt = GetExistRow(table, column2, value2, conn);
            return dt.Rows.Count > 0 ? dt.Rows[0] : null;
        }

        /// <summary>Sum of a column over the rows the where clause selects.</summary>
        public static decimal tinhTong(string table, string column, string where, SqlConnection conn)
        {
            object o = ExecuteScalar("SELECT SUM(" + Q(column) + ") FROM " + Q(table) + " " + where, conn);
            return o == null ? 0 : (decimal)Parse(o.ToString(), DataType.decimalType);
        }

        /// <summary>
        /// Xoa / khoi phuc: isPublic true restores the rows (isPublic = 1); otherwise they are
        /// hidden (isPublic = 0), or, when the restore view is on (chkKhoiphuc), rows already hidden
        /// are removed for good. Returns the rows changed.
        /// </summary>
        public static int deleteRestoreRow(string table, string column, string value, bool isPublic, bool chkKhoiphuc, SqlConnection conn)
        {
            try
            {
                openConn(conn);
                string sql;
                if (isPublic)
                    sql = "UPDATE " + Q(table) + " SET isPublic = 1 WHERE " + Q(column) + " = @value";
                else if (chkKhoiphuc)
                    sql = "DELETE FROM " + Q(table) + " WHERE " + Q(column) + " = @value AND isPublic = 0";
                else
                    sql = "UPDATE " + Q(table) + " SET isPublic = 0 WHERE " + Q(column) + " = @value";
                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.Parameters.AddWithValue("@value", value);
                return cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>Hides the rows the where clause selects.</summary>
        public static int deleteRestoreRow(string table, string where, SqlConnection conn)
        {
            return ExecuteQuery("UPDATE " + Q(table) + " SET isPublic = 0 " + where, conn);
        }

        /// <summary>deleteRestoreRow for every row holding the value (not a key).</summary>
        public static int deleteMultiRestoreRow(string table, string column, string value, bool isPublic, bool chkKhoiphuc, SqlConnection conn)
        {
            return deleteRestoreRow(table, column, value, isPublic, chkKhoiphuc, conn);
        }

        /// <summary>Next number of a sequence column (largest + 1).</summary>
        public static int LayStt(string table, string column, SqlConnection conn)
        {
            object o = ExecuteScalar("SELECT MAX(" + Q(column) + ") FROM " + Q(table), conn);
            return (int)Parse(o == null ? "" : o.ToString(), DataType.intType) + 1;
        }

        /// <summary>
        /// Danh lai so thu tu: renumbers the vouchers (STT, shared by the lines of one voucher) of
        /// the working year 1, 2, 3... in the order of their posting dates. Returns the number of
        /// vouchers.
        /// </summary>
        public static int do_Reindex(SqlConnection conn)
        {
            try
            {
                openConn(conn);
                SqlCommand cmd = new SqlCommand("SELECT STT, MIN(NGAYGS) AS NGAY FROM CTGHISO WHERE NamCT = @nam GROUP BY STT ORDER BY MIN(NGAYGS), STT", conn);
                cmd.Parameters.AddWithValue("@nam", BienTc.namLamViec);
                DataTable dt = new DataTable();
                new SqlDataAdapter(cmd).Fill(dt);
                // Two passes, so that a new number never meets an old one not yet renumbered.
                cmd = new SqlCommand("UPDATE CTGHISO SET STT = -STT - 1 WHERE NamCT = @nam AND STT >= 0", conn);
                cmd.Parameters.AddWithValue("@nam", BienTc.namLamViec);
                cmd.CommandTimeout = 0;
                cmd.ExecuteNonQuery();
                int n = 0;
                foreach (DataRow dr in dt.Rows)
                {
                    if (dr["STT"] == DBNull.Value) continue;
                    int cu = (int)Parse(dr["STT"].ToString(), DataType.intType);
                    n++;
                    cmd = new SqlCommand("UPDATE CTGHISO SET STT = @moi WHERE NamCT = @nam AND STT = @cu", conn);
                    cmd.Parameters.AddWithValue("@moi", n);
                    cmd.Parameters.AddWithValue("@nam", BienTc.namLamViec);
                    cmd.Parameters.AddWithValue("@cu", cu >= 0 ? -cu - 1 : cu);
                    cmd.ExecuteNonQuery();
                }
                return n;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Lay ma doi tuong moi: the next numeric code of the given length in a code column
        /// (largest all-digit code of that length + 1, zero-padded), e.g. "00012".
        /// </summary>
        public static string laymadt(string table, string column, int doLon, SqlConnection conn)
        {
            return maTiepTheo(table, column, "", doLon, conn);
        }

        /// <summary>Next customer code: the prefix followed by a zero-padded number of doLon digits.</summary>
        public static string laymaKH_NCC(string prefix, int doLon, SqlConnection conn)
        {
            return maTiepTheo("DSKH", "Ma_dt", prefix ?? "", doLon, conn);
        }

        private static string maTiepTheo(string table, string column, string prefix, int doLon, SqlConnection conn)
        {
            if (doLon < 1) doLon = 1;
            DataTable dt = loadDataTable("SELECT " + Q(column) + " FROM " + Q(table), conn);
            long max = 0;
            foreach (DataRow dr in dt.Rows)
            {
                string s = dr[0].ToString().Trim();
                if (s.Length != prefix.Length + doLon || !s.StartsWith(prefix, StringComparison.OrdinalIgnoreCase)) continue;
                long v;
                if (long.TryParse(s.Substring(prefix.Length), NumberStyles.None, CultureInfo.InvariantCulture, out v) && v > max) max = v;
            }
            return prefix + (max + 1).ToString(CultureInfo.InvariantCulture).PadLeft(doLon, '0');
        }

        /// <summary>So dinh dang of an account (or of a settings key such as "CTGHISO"): its ConfigMa row.</summary>
        public static ConfigMa GetDinhdang(string so_tk, SqlConnection conn)
        {
            ConfigMa ma = new ConfigMa();
            ma.So_tk = so_tk;
            DataTable dt;
            try
            {
                openConn(conn);
                SqlCommand cmd = new SqlCommand("SELECT * FROM ConfigMa WHERE so_tk = @so_tk", conn);
                cmd.Parameters.AddWithValue("@so_tk", so_tk);
                dt = new DataTable();
                new SqlDataAdapter(cmd).Fill(dt);
            }
            catch (Exception)
            {
                throw;
            }
            if (dt.Rows.Count > 0)
            {
                DataRow dr = dt.Rows[0];
                Func<string, string> doc = c => dt.Columns.Contains(c) ? dr[c].ToString() : "";
                ma.DoLon = (int)Parse(doc("dolon"), DataType.intType);
                ma.Dongia_dd = doc("dongia_dd");
                ma.Soluong_dd = doc("soluong_dd");
                ma.Thanhtien_dd = doc("thanhtien_dd");
                ma.Tyle_dd = doc("tyle_dd");
                ma.KH_Ma = doc("KH_Ma");
            }
            return ma;
        }
        #endregion

        #region Chuyen doi
        /// <summary>
        /// Reads text as one of the kinds of DataType (0 int, 2 double, 3 decimal, 4 DateTime,
        /// 5 bool) with the culture of the running thread (Program.Main sets dd/MM/yyyy and a
        /// decimal comma). Numbers and bools that do not parse (an empty value among them) give
        /// 0 or false; a date that does not parse throws a FormatException. The result is dynamic:
        /// callers cast it or assign it straight to a variable of the kind.
        /// </summary>
        public static dynamic Parse(string value, int kind = 0)
        {
            string s = (value ?? "").Trim();
            CultureInfo c = CultureInfo.CurrentCulture;
            decimal d;
            switch (kind)
            {
                case 0:
                    int i;
                    if (int.TryParse(s, NumberStyles.Integer, c, out i)) return i;
                    if (decimal.TryParse(s, NumberStyles.Number | NumberStyles.AllowExponent, c, out d)
                        && d >= int.MinValue && d <= int.MaxValue) return (int)d;
                    return 0;
                case 2:
                    double db;
                    return double.TryParse(s, NumberStyles.Float | NumberStyles.AllowThousands, c, out db) ? db : 0d;
                case 3:
                    if (decimal.TryParse(s, NumberStyles.Number, c, out d)) return d;
                    double e;
                    if (double.TryParse(s, NumberStyles.Float | NumberStyles.AllowThousands, c, out e)
                        && Math.Abs(e) < 7.9e28) return (decimal)e;
                    return 0m;
                case 4:
                    return DateTime.Parse(s, c);
                case 5:
                    bool b;
                    if (bool.TryParse(s, out b)) return b;
                    return (int)Parse(s, DataType.intType) != 0;
                default:
                    return s;
            }
        }

        public static string Left(string s, int n)
        {
            if (s == null) return "";
            return n <= 0 ? "" : (n >= s.Length ? s : s.Substring(0, n));
        }

        public static string Right(string s, int n)
        {
            if (s == null) return "";
            return n <= 0 ? "" : (n >= s.Length ? s : s.Substring(s.Length - n));
        }

        /// <summary>A menu caption without its numbering prefix of n characters ("1. Khach hang" -> "Khach hang").</summary>
        public static string get_tieude(string caption, int n)
        {
            if (caption == null) return "";
            return caption.Length > n ? caption.Substring(n).Trim() : caption.Trim();
        }

        public static string formatNumber(decimal value, string format)
        {
            return value.ToString(format);
        }

        /// <summary>A money amount shown with the format of the amount column.</summary>
        public static string Ftien(decimal value, string format)
        {
            return value.ToString(string.IsNullOrEmpty(format) ? "###,##0" : format);
        }

        /// <summary>Lam tron so: to a whole number.</summary>
        public static decimal Get_lamtronSO(decimal value)
        {
            return Math.Round(value, 0, MidpointRounding.AwayFromZero);
        }

        public static double Get_lamtronSO(double value)
        {
            return Math.Round(value, 0, MidpointRounding.AwayFromZero);
        }

        /// <summary>Lam tron so: to two decimals.</summary>
        public static decimal Get_lamtronSO2(decimal value)
        {
            return Math.Round(value, 2, MidpointRounding.AwayFromZero);
        }

        public static double Get_lamtronSO2(double value)
        {
            return Math.Round(value, 2, MidpointRounding.AwayFromZero);
        }

        /// <summary>Row index to move a grid's focus to after a reload, kept within the rows left.</summary>
        public static int Layindexhang(int index, int rowCount)
        {
            if (index >= rowCount) index = rowCount - 1;
            return index < 0 ? 0 : index;
        }
        #endregion

        #region Ngay thang
        /// <summary>Hom nay.</summary>
        public static DateTime toNgay()
        {
            return DateTime.Today;
        }

        /// <summary>Ngay cuoi thang: last day of the month.</summary>
        public static DateTime maxNgay(int nam, int thang)
        {
            return new DateTime(nam, thang, DateTime.DaysInMonth(nam, thang));
        }

        /// <summary>
        /// A date from day, month and year; a month past 12 runs into the next year. kieu 1 keeps
        /// a day past the end of the month on the month's last day, otherwise it runs on into the
        /// next month.
        /// </summary>
        public static DateTime xuLyNgay(int ngay, int thang, int nam, int kieu)
        {
            DateTime dau = new DateTime(nam, 1, 1).AddMonths(thang - 1);
            if (kieu == 1) ngay = Math.Min(ngay, DateTime.DaysInMonth(dau.Year, dau.Month));
            return dau.AddDays(ngay - 1);
        }

        /// <summary>Ky truoc: the date soKy periods of soThang months earlier.</summary>
        public static DateTime xuLyNgay(DateTime ngay, int soKy, int soThang)
        {
            return ngay.AddMonths(-soKy * soThang);
        }

        /// <summary>"ngay dd thang MM nam yyyy" (or "dd/MM/yyyy" in English) for the foot of a report.</summary>
        public static string ctNgay(DateTime ngay, int ngonngu)
        {
            if (ngonngu == 0)
                return "ngày " + ngay.ToString("dd") + " tháng " + ngay.ToString("MM") + " năm " + ngay.ToString("yyyy");
            return ngay.ToString("MMMM dd, yyyy", CultureInfo.GetCultureInfo("en-US"));
        }

        /// <summary>The report period line.</summary>
        public static string ngay_bc(DateTime tuNgay, DateTime denNgay)
        {
            if (BienTc.Ngonngu == 0)
                return "Từ ngày " + tuNgay.ToString("dd/MM/yyyy") + " đến ngày " + denNgay.ToString("dd/MM/yyyy");
            return "From " + tuNgay.ToString("dd/MM/yyyy") + " to " + denNgay.ToString("dd/MM/yyyy");
        }
        #endregion

        #region Tep, may tinh
        public static string getComputerName()
        {
            return Environment.MachineName;
        }

        /// <summary>Writes a text file (UTF-8), replacing it.</summary>
        public static void ghiFile(string noidung, string path)
        {
            File.WriteAllText(path, noidung, new UTF8Encoding(false));
        }

        /// <summary>
        /// Copies a report template into repout_dir under its name followed by the suffix; returns
        /// the new file name, or "" when the copy could not be made.
        /// </summary>
        public static string save_File(string path, string suffix)
        {
            try
            {
                Directory.CreateDirectory(BienTc.repout_dir);
                string ten = Path.GetFileNameWithoutExtension(path) + suffix + Path.GetExtension(path);
                File.Copy(path, Path.Combine(BienTc.repout_dir, ten), true);
                return ten;
            }
            catch (Exception ex)
            {
                Config.Errlog("save_File", ex.Message);
                return "";
            }
        }

        /// <summary>Ends the running processes of a program (e.g. "EXCEL.EXE") left open by an export.</summary>
        public static void cls_excell(string exeName)
        {
            foreach (Process p in Process.GetProcessesByName(Path.GetFileNameWithoutExtension(exeName)))
            {
                try { p.Kill(); } catch { }
            }
        }

        /// <summary>
        /// Fetches a file (help, update, support program) from the download address in the system
        /// settings (section UPDATE, key URL) into ACent_dir.
        /// </summary>
        public static void Download(string fileName)
        {
            string url = new Inf().Getini_Str("UPDATE", "URL", BienTc.Fini).Trim();
            if (url == "") throw new InvalidOperationException("No download address (UPDATE/URL) in " + BienTc.Fini);
            using (WebClient wc = new WebClient())
            {
                wc.DownloadFile(url.TrimEnd('/') + "/" + fileName, Path.Combine(BienTc.ACent_dir, fileName));
            }
        }

        /// <summary>The skin the user chose (theme.dat, written by frmMain), "DevExpress Style" when none.</summary>
        public static string getTheme()
        {
            try
            {
                if (File.Exists("theme.dat"))
                {
                    string s = File.ReadAllText("theme.dat", Encoding.UTF8).Trim();
                    if (s != "") return s;
                }
            }
            catch { }
            return "DevExpress Style";
        }
        #endregion

        #region Sao luu
        /// <summary>BACKUP DATABASE to a file on the server's disk.</summary>
        public static void BackUp(string dbName, string path, SqlConnection conn)
        {
            try
            {
                openConn(conn);
                SqlCommand cmd = new SqlCommand("BACKUP DATABASE " + Q(dbName) + " TO DISK = @path WITH INIT", conn);
                cmd.Parameters.AddWithValue("@path", path);
                cmd.CommandTimeout = 0;
                cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion

        #region Ma hoa
        /// <summary>TripleDES (ECB, PKCS7) of the text with the key (MD5-hashed when useHashing), in Base64.</summary>
        public static string Encrypt(string text, string key, bool useHashing)
        {
            byte[] data = Encoding.UTF8.GetBytes(text ?? "");
            using (TripleDESCryptoServiceProvider tdes = taoKhoa(key, useHashing))
            {
                byte[] kq = tdes.CreateEncryptor().TransformFinalBlock(data, 0, data.Length);
                return Convert.ToBase64String(kq);
            }
        }

        public static string Decrypt(string text, string key, bool useHashing)
        {
            if (string.IsNullOrEmpty(text)) return "";
            byte[] data = Convert.FromBase64String(text);
            using (TripleDESCryptoServiceProvider tdes = taoKhoa(key, useHashing))
            {
                byte[] kq = tdes.CreateDecryptor().TransformFinalBlock(data, 0, data.Length);
                return Encoding.UTF8.GetString(kq);
            }
        }

        private static TripleDESCryptoServiceProvider taoKhoa(string key, bool useHashing)
        {
            byte[] k = Encoding.UTF8.GetBytes(key ?? "");
            if (useHashing)
                using (MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider()) k = md5.ComputeHash(k);
            TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider();
            tdes.Key = k;
            tdes.Mode = CipherMode.ECB;
            tdes.Padding = PaddingMode.PKCS7;
            return tdes;
        }
        #endregion
    }
}
