/*
 * Loads and saves the company row of a fiscal year, lists and deletes fiscal-year rows, keeps the
 * online tax service login, and feeds the tax-office pickers. loadAll2 maps a DONVI row onto the
 * DONVI bean through the readers chuoi, soNguyen and co, which tolerate missing columns.
 * updateDONVI writes the bean back through thamSo and inserts instead when the UPDATE finds no
 * row. One column list in updateDONVI serves both of its statements, and thamSo must add every
 * parameter that list names. Every method opens the caller's connection and leaves it open.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MIVAVEL.Bean;

namespace MIVAVEL.Dal
{
    /// <summary>
    /// The company record (table DONVI, one row per fiscal year Nam_tc), the tax offices it files
    /// with (table Tax_List: ID, Code, Name, ParentID; a department has ParentID 0) and the login of
    /// the online tax service kept with the company (DONVI.Tax24User/Tax24Pass, the password
    /// encrypted with BienTc.encryptString).
    /// </summary>
    public class DonVi_DAL
    {
        /// <summary>
        /// The company record of fiscal year nam_tc; an empty bean (ID 0) when the year has none.
        /// </summary>
        public DONVI loadAll2(int nam_tc, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                // TOP 1 with ORDER BY ID picks the lowest ID when a year has several rows, and it
                // picks the same row every time.
                SqlCommand comm = new SqlCommand("SELECT TOP 1 * FROM DONVI WHERE Nam_tc = @Nam_tc ORDER BY ID", conn);
                comm.Parameters.AddWithValue("@Nam_tc", nam_tc);
                DataTable dt = new DataTable();
                new SqlDataAdapter(comm).Fill(dt);
                DONVI dv = new DONVI();
                // Nam_tc is set before the empty check, so a year without a row still comes back
                // tagged with its year and with ID at its default. updateDONVI then finds no row
                // for that ID and inserts one.
                dv.Nam_tc = nam_tc;
                if (dt.Rows.Count == 0) return dv;
                DataRow r = dt.Rows[0];
                dv.ID = soNguyen(r, "ID");
                dv.Nam_tc = soNguyen(r, "Nam_tc");
                dv.Cap_tren = chuoi(r, "Cap_tren");
                dv.Ma_so_CT = chuoi(r, "Ma_so_CT");
                dv.Ten_dv = chuoi(r, "Ten_dv");
                dv.Dia_chi = chuoi(r, "Dia_chi");
                dv.QHuyen = chuoi(r, "QHuyen");
                dv.TP = chuoi(r, "TP");
                dv.Tel = chuoi(r, "Tel");
                dv.Email = chuoi(r, "Email");
                dv.MST = chuoi(r, "MST");
                dv.Fax = chuoi(r, "Fax");
                dv.NgayBD = chuoi(r, "NgayBD");
                dv.GiamDoc = chuoi(r, "GiamDoc");
                dv.TK = chuoi(r, "TK");
                dv.KTT = chuoi(r, "KTT");
                dv.Nguoi_Lap = chuoi(r, "Nguoi_Lap");
                dv.Thu_Quy = chuoi(r, "Thu_Quy");
                dv.Thu_Kho = chuoi(r, "Thu_Kho");
                dv.NHang = chuoi(r, "NHang");
                dv.HTGS = soNguyen(r, "HTGS");
                dv.LoaiQD = chuoi(r, "LoaiQD");
                dv.Tax_cha = soNguyen(r, "Tax_cha");
                dv.Tax_con = soNguyen(r, "Tax_con");
                // A title never chosen stays null, which the options form reads as "no selection".
                dv.Chucvu = r.Table.Columns.Contains("Chucvu") && r["Chucvu"] != DBNull.Value ? r["Chucvu"].ToString() : null;
                dv.ChucvuKT = r.Table.Columns.Contains("ChucvuKT") && r["ChucvuKT"] != DBNull.Value ? r["ChucvuKT"].ToString() : null;
                // The "as byte[]" cast gives null both for a NULL column (DBNull) and for a value
                // that is not binary.
                dv.Logo = r.Table.Columns.Contains("Logo") ? r["Logo"] as byte[] : null;
                dv.isLogo = co(r, "isLogo");
                dv.isBCode = co(r, "isBCode");
                dv.isInCT = co(r, "isInCT");
                dv.isGT = co(r, "isGT");
                dv.isUSD = co(r, "isUSD");
                dv.isKepSTT = co(r, "isKepSTT");
                dv.isTyleCC = co(r, "isTyleCC");
                dv.isTyleTS = co(r, "isTyleTS");
                dv.isNonKTT = co(r, "isNonKTT");
                return dv;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The fiscal years of the company: ID, Nam_tc, Ten_dv, MST, NgayBD of every DONVI row, by year.
        /// </summary>
        public DataTable loadNamTC(SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                DataTable dt = new DataTable();
                // There is no filter, so every row of every year is listed, including several rows
                // of one year.
                new SqlDataAdapter(new SqlCommand("SELECT ID, Nam_tc, Ten_dv, MST, NgayBD FROM DONVI ORDER BY Nam_tc, ID", conn)).Fill(dt);
                return dt;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>Removes the company record of one fiscal year (row ID).</summary>
        public int xoaNamTC(int ID, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                // Deletes by row ID, not by year, so other rows of the same year stay.
                SqlCommand comm = new SqlCommand("DELETE FROM DONVI WHERE ID = @ID", conn);
                comm.Parameters.AddWithValue("@ID", ID);
                return comm.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Writes the company record back (by ID; a year that has no row yet gets one). logo is the
        /// picture to keep, null for none.
        /// </summary>
        public int updateDONVI(DONVI dv, byte[] logo, SqlConnection conn)
        {
            // One list drives both statements. UPDATE uses it as written. The INSERT fallback
            // splits it at commas and then at '=' to get the column names and the parameter names;
            // for example "Cap_tren = @Cap_tren" gives column Cap_tren and value @Cap_tren. Every
            // entry must keep the form "Column = @Param" with no comma or '=' inside it.
            const string cot = "Cap_tren = @Cap_tren, Ma_so_CT = @Ma_so_CT, Ten_dv = @Ten_dv, Dia_chi = @Dia_chi, QHuyen = @QHuyen, TP = @TP, Tel = @Tel, Email = @Email, MST = @MST, Fax = @Fax, Nam_tc = @Nam_tc, NgayBD = @NgayBD, GiamDoc = @GiamDoc, TK = @TK, KTT = @KTT, Nguoi_Lap = @Nguoi_Lap, Thu_Quy = @Thu_Quy, Thu_Kho = @Thu_Kho, NHang = @NHang, HTGS = @HTGS, LoaiQD = @LoaiQD, Tax_cha = @Tax_cha, Tax_con = @Tax_con, Chucvu = @Chucvu, ChucvuKT = @ChucvuKT, Logo = @Logo, isLogo = @isLogo, isBCode = @isBCode, isInCT = @isInCT, isGT = @isGT, isUSD = @isUSD, isKepSTT = @isKepSTT, isTyleCC = @isTyleCC, isTyleTS = @isTyleTS, isNonKTT = @isNonKTT";
            try
            {
                CommonFunctions.openConn(conn);
                SqlCommand comm = new SqlCommand("UPDATE DONVI SET " + cot + " WHERE ID = @ID", conn);
                // thamSo also adds @ID. The UPDATE uses @ID; the INSERT does not.
                thamSo(comm, dv, logo);
                int n = comm.ExecuteNonQuery();
                // No row has dv.ID, for example ID 0 from a year that loadAll2 found empty, so the
                // same values are inserted as a new row. The new ID is not read back into dv.
                if (n == 0)
                {
                    string[] gan = cot.Split(',');
                    comm = new SqlCommand("INSERT INTO DONVI(" + string.Join(",", Array.ConvertAll(gan, g => g.Split('=')[0].Trim()))
                        + ") VALUES(" + string.Join(",", Array.ConvertAll(gan, g => g.Split('=')[1].Trim())) + ")", conn);
                    // A new command starts without parameters, so thamSo fills it again.
                    thamSo(comm, dv, logo);
                    n = comm.ExecuteNonQuery();
                }
                // Returns the rows written by whichever statement ran last, 1 when a single row
                // was updated or inserted.
                return n;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// User name (column 0) and encrypted password (column 1) of the online tax service.
        /// </summary>
        public DataTable loadTax24User(SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                // Reads the row of the working year (BienTc.namLamViec) that has a user set. When
                // there is no such row the table is empty, so callers must check Rows.Count before
                // reading column 0 or 1.
                SqlCommand comm = new SqlCommand("SELECT TOP 1 Tax24User, Tax24Pass FROM DONVI WHERE Nam_tc = @Nam_tc AND Tax24User IS NOT NULL", conn);
                comm.Parameters.AddWithValue("@Nam_tc", BienTc.namLamViec);
                DataTable dt = new DataTable();
                new SqlDataAdapter(comm).Fill(dt);
                return dt;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Keeps the online tax service login with every year's company record, the password
        /// encrypted as loadTax24User's caller decrypts it.
        /// </summary>
        public int updateTax24User(string user, string pass, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                // There is no WHERE, so every DONVI row of every fiscal year gets the same login.
                // loadTax24User therefore finds it whichever year is open. Returns the number of
                // year rows changed.
                SqlCommand comm = new SqlCommand("UPDATE DONVI SET Tax24User = @user, Tax24Pass = @pass", conn);
                comm.Parameters.AddWithValue("@user", user ?? "");
                // Only the output of CommonFunctions.Encrypt with BienTc.encryptString is stored,
                // never the password as typed. A null password is encrypted as empty text.
                comm.Parameters.AddWithValue("@pass", CommonFunctions.Encrypt(pass ?? "", BienTc.encryptString, true));
                return comm.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Tax offices for the pickers: cap 1 the departments, cap 2 the branches of department
        /// pcode. Columns Code, Name and pcode (the office's ID).
        /// </summary>
        public DataTable loadTax_List(int cap, int pcode, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlCommand comm = new SqlCommand("SELECT Code, Name, ID AS pcode FROM Tax_List WHERE ParentID = @ParentID ORDER BY Code", conn);
                // cap 1 asks for ParentID 0 and ignores pcode. Any other cap lists the children of
                // pcode; for example cap 2 with pcode 12 gives the offices whose ParentID is 12.
                comm.Parameters.AddWithValue("@ParentID", cap == 1 ? 0 : pcode);
                DataTable dt = new DataTable();
                new SqlDataAdapter(comm).Fill(dt);
                return dt;
            }
            catch (Exception)
            {
                throw;
            }
        }

        private static void thamSo(SqlCommand comm, DONVI dv, byte[] logo)
        {
            comm.Parameters.AddWithValue("@ID", dv.ID);
            comm.Parameters.AddWithValue("@Cap_tren", dv.Cap_tren ?? "");
            comm.Parameters.AddWithValue("@Ma_so_CT", dv.Ma_so_CT ?? "");
            comm.Parameters.AddWithValue("@Ten_dv", dv.Ten_dv ?? "");
            comm.Parameters.AddWithValue("@Dia_chi", dv.Dia_chi ?? "");
            comm.Parameters.AddWithValue("@QHuyen", dv.QHuyen ?? "");
            comm.Parameters.AddWithValue("@TP", dv.TP ?? "");
            comm.Parameters.AddWithValue("@Tel", dv.Tel ?? "");
            comm.Parameters.AddWithValue("@Email", dv.Email ?? "");
            comm.Parameters.AddWithValue("@MST", dv.MST ?? "");
            comm.Parameters.AddWithValue("@Fax", dv.Fax ?? "");
            comm.Parameters.AddWithValue("@Nam_tc", dv.Nam_tc);
            comm.Parameters.AddWithValue("@NgayBD", dv.NgayBD ?? "");
            comm.Parameters.AddWithValue("@GiamDoc", dv.GiamDoc ?? "");
            comm.Parameters.AddWithValue("@TK", dv.TK ?? "");
            comm.Parameters.AddWithValue("@KTT", dv.KTT ?? "");
            comm.Parameters.AddWithValue("@Nguoi_Lap", dv.Nguoi_Lap ?? "");
            comm.Parameters.AddWithValue("@Thu_Quy", dv.Thu_Quy ?? "");
            comm.Parameters.AddWithValue("@Thu_Kho", dv.Thu_Kho ?? "");
            comm.Parameters.AddWithValue("@NHang", dv.NHang ?? "");
            comm.Parameters.AddWithValue("@HTGS", dv.HTGS);
            comm.Parameters.AddWithValue("@LoaiQD", dv.LoaiQD ?? "");
            comm.Parameters.AddWithValue("@Tax_cha", dv.Tax_cha);
            comm.Parameters.AddWithValue("@Tax_con", dv.Tax_con);
            comm.Parameters.AddWithValue("@Chucvu", (object)dv.Chucvu ?? DBNull.Value);
            comm.Parameters.AddWithValue("@ChucvuKT", (object)dv.ChucvuKT ?? DBNull.Value);
            // The type is set explicitly as VarBinary, so a null logo still goes to the Logo
            // column as a binary parameter holding DBNull.
            comm.Parameters.Add("@Logo", SqlDbType.VarBinary).Value = (object)logo ?? DBNull.Value;
            comm.Parameters.AddWithValue("@isLogo", dv.isLogo);
            comm.Parameters.AddWithValue("@isBCode", dv.isBCode);
            comm.Parameters.AddWithValue("@isInCT", dv.isInCT);
            comm.Parameters.AddWithValue("@isGT", dv.isGT);
            comm.Parameters.AddWithValue("@isUSD", dv.isUSD);
            comm.Parameters.AddWithValue("@isKepSTT", dv.isKepSTT);
            comm.Parameters.AddWithValue("@isTyleCC", dv.isTyleCC);
            comm.Parameters.AddWithValue("@isTyleTS", dv.isTyleTS);
            comm.Parameters.AddWithValue("@isNonKTT", dv.isNonKTT);
        }

        // Column readers: a column the row lacks, or a NULL, gives "", 0 or false.
        private static string chuoi(DataRow r, string cot)
        {
            return r.Table.Columns.Contains(cot) ? r[cot].ToString() : "";
        }

        private static int soNguyen(DataRow r, string cot)
        {
            // The column's text goes through CommonFunctions.Parse as an int; a missing column
            // gives 0 without parsing.
            return r.Table.Columns.Contains(cot) ? (int)CommonFunctions.Parse(r[cot].ToString(), DataType.intType) : 0;
        }

        private static bool co(DataRow r, string cot)
        {
            // && skips the Parse call when the row has no such column, which then gives false.
            return r.Table.Columns.Contains(cot) && (bool)CommonFunctions.Parse(r[cot].ToString(), DataType.BoolType);
        }
    }
}
