/*
 * Stores the VAT invoice lines of journal rows and serves the partner lists that the VAT forms
 * use. A bool picks the table throughout: true is VAT133 and false is VAT331, through bangVAT. The
 * journal row's LOAI is the Loai that ties lines to CTGHISO. New lines go through themVAT, which
 * uses the column list cotVAT and the parameter list thamsoVAT, both filled by addVATParams, so
 * those three change together. Stored lines are copied into beans by napBean. Partner-table
 * methods take the table, and sometimes a column, by name and bracket it with quoteName.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MIVAVEL.Bean;

namespace MIVAVEL.Dal
{
    /// <summary>
    /// VAT invoice lines of a journal row (CTGHISO.LOAI): table VAT133 holds input VAT (purchases,
    /// loai_vat true), VAT331 output VAT (sales, loai_vat false). It also serves the partner tables
    /// of template 3/4 (Ma_dt, Ten_dt, MST) that the VAT forms pick partners from. Every method
    /// opens the caller's connection and leaves it open; errors go back to the caller.
    /// </summary>
    public class VAT_DAL
    {
        /// <summary>
        /// Only these two literals come out, so the table name spliced into the SQL text is always
        /// VAT133 or VAT331.
        /// </summary>
        private static string bangVAT(bool loai_vat)
        {
            return loai_vat ? "VAT133" : "VAT331";
        }

        private static string quoteName(string name)
        {
            // Doubles every ] so that the name can sit inside [ and ] as a SQL Server identifier;
            // for example a]b becomes [a]]b] once the caller adds the brackets. null comes back as
            // null.
            return name == null ? null : name.Replace("]", "]]");
        }

        private static DataTable fill(SqlCommand comm)
        {
            // SqlDataAdapter.Fill runs the command and loads every result row. Callers open the
            // connection before calling, and Fill leaves an already open connection open.
            DataTable dt = new DataTable();
            new SqlDataAdapter(comm).Fill(dt);
            return dt;
        }

        /// <summary>
        /// Adds the fifteen parameters named in thamsoVAT. Mau is sent as text (Mau.ToString(), so
        /// 3 becomes "3"), which matches Check_SOHD binding the VAT group as text too. Null strings
        /// become empty, and the amounts and rate go as decimal.
        /// </summary>
        private static void addVATParams(SqlCommand comm, int Loai, DateTime Ngay, int Mau, string mau_so, string mau_so_hd, string Ky_Hieu, string So_HD,
            string Ma_DT, string Ten_DT, string MST, string Mat_Hang, decimal GiaMua, decimal Thue_Suat, decimal Thue_VAT, string Ghichu)
        {
            comm.Parameters.AddWithValue("@Loai", Loai);
            comm.Parameters.AddWithValue("@Ngay", Ngay);
            comm.Parameters.AddWithValue("@Mau", Mau.ToString());
            comm.Parameters.AddWithValue("@Mau_so", mau_so ?? "");
            comm.Parameters.AddWithValue("@Mau_so_hd", mau_so_hd ?? "");
            comm.Parameters.AddWithValue("@Ky_hieu", Ky_Hieu ?? "");
            comm.Parameters.AddWithValue("@So_HD", So_HD ?? "");
            comm.Parameters.AddWithValue("@Ma_DT", Ma_DT ?? "");
            comm.Parameters.AddWithValue("@Ten_DT", Ten_DT ?? "");
            comm.Parameters.AddWithValue("@MST", MST ?? "");
            comm.Parameters.AddWithValue("@Mat_hang", Mat_Hang ?? "");
            comm.Parameters.AddWithValue("@GiaMua", GiaMua);
            comm.Parameters.AddWithValue("@Thue_suat", Thue_Suat);
            comm.Parameters.AddWithValue("@Thue_VAT", Thue_VAT);
            comm.Parameters.AddWithValue("@Ghichu", Ghichu ?? "");
        }

        /// <summary>
        /// Order here must match thamsoVAT name for name, because the INSERT pairs columns with
        /// parameters by position.
        /// </summary>
        private const string cotVAT = "Loai,Ngay,Mau,Mau_so,Mau_so_hd,Ky_hieu,So_HD,Ma_DT,Ten_DT,MST,Mat_hang,GiaMua,Thue_suat,Thue_VAT,Ghichu";
        private const string thamsoVAT = "@Loai,@Ngay,@Mau,@Mau_so,@Mau_so_hd,@Ky_hieu,@So_HD,@Ma_DT,@Ten_DT,@MST,@Mat_hang,@GiaMua,@Thue_suat,@Thue_VAT,@Ghichu";

        // Them mot dong hoa don VAT day du cac cot, tra ve ID moi
        private int themVAT(string bang, int Loai, DateTime Ngay, int Mau, string mau_so, string mau_so_hd, string Ky_Hieu, string So_HD,
            string Ma_DT, string Ten_DT, string MST, string Mat_Hang, decimal GiaMua, decimal Thue_Suat, decimal Thue_VAT, string Ghichu, SqlConnection conn)
        {
            CommonFunctions.openConn(conn);
            // isPublic is written as 1 outside the two lists. select @@IDENTITY returns the last
            // identity value the session produced, which is read as the new line ID.
            SqlCommand comm = new SqlCommand("INSERT INTO " + bang + "(" + cotVAT + ",isPublic) VALUES(" + thamsoVAT + ",1) select @@IDENTITY", conn);
            addVATParams(comm, Loai, Ngay, Mau, mau_so, mau_so_hd, Ky_Hieu, So_HD, Ma_DT, Ten_DT, MST, Mat_Hang, GiaMua, Thue_Suat, Thue_VAT, Ghichu);
            // The scalar is turned into text and parsed to int by CommonFunctions.Parse.
            return (int)CommonFunctions.Parse(comm.ExecuteScalar().ToString(), DataType.intType);
        }

        /// <summary>
        /// The tax rates already used on invoices of one side, for picking a rate.
        /// </summary>
        public DataTable loadThueSuat(bool isVat133, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                // DISTINCT over public lines only, in ascending order; a new rate shows up as soon
                // as a public line with that rate is saved.
                return fill(new SqlCommand("SELECT DISTINCT Thue_suat FROM " + bangVAT(isVat133) + " WHERE isPublic =1 ORDER BY Thue_suat", conn));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Writes the VAT line of journal row Loai at one tax rate: the public line with the same
        /// Loai and rate is overwritten, otherwise a new line is added. Returns the line's ID.
        /// </summary>
        public int xuLyVAT(bool Loai_VAT, int Loai, string Ky_Hieu, string So_HD, DateTime Ngay, string Ma_DT, string Ten_DT, string MST, string Mat_Hang, decimal GiaMua, decimal Thue_Suat, decimal Thue_VAT, int Mau, string Ghichu, SqlConnection conn)
        {
            try
            {
                string bang = bangVAT(Loai_VAT);
                CommonFunctions.openConn(conn);
                SqlCommand comm = new SqlCommand("SELECT TOP 1 ID FROM " + bang + " WHERE isPublic =1 AND Loai =@Loai AND Thue_suat =@Thue_suat ORDER BY ID", conn);
                comm.Parameters.AddWithValue("@Loai", Loai);
                comm.Parameters.AddWithValue("@Thue_suat", Thue_Suat);
                object o = comm.ExecuteScalar();
                // No row, or a NULL ID, gives 0, which leads to the insert below.
                int id = (o == null || o == DBNull.Value) ? 0 : (int)CommonFunctions.Parse(o.ToString(), DataType.intType);
                if (id <= 0)
                {
                    // A new line gets empty Mau_so and Mau_so_hd; everything else comes from the
                    // arguments.
                    return themVAT(bang, Loai, Ngay, Mau, "", "", Ky_Hieu, So_HD, Ma_DT, Ten_DT, MST, Mat_Hang, GiaMua, Thue_Suat, Thue_VAT, Ghichu, conn);
                }
                // Loai and Thue_suat are not in the SET because they are what matched the row.
                // Mau_so and Mau_so_hd keep their stored values.
                comm = new SqlCommand("UPDATE " + bang + " SET Ngay =@Ngay,Mau =@Mau,Ky_hieu =@Ky_hieu,So_HD =@So_HD,Ma_DT =@Ma_DT,Ten_DT =@Ten_DT,MST =@MST,"
                    + "Mat_hang =@Mat_hang,GiaMua =@GiaMua,Thue_VAT =@Thue_VAT,Ghichu =@Ghichu WHERE ID =@ID", conn);
                // addVATParams adds all fifteen parameters; the UPDATE references eleven of them
                // plus @ID.
                addVATParams(comm, Loai, Ngay, Mau, "", "", Ky_Hieu, So_HD, Ma_DT, Ten_DT, MST, Mat_Hang, GiaMua, Thue_Suat, Thue_VAT, Ghichu);
                comm.Parameters.AddWithValue("@ID", id);
                comm.ExecuteNonQuery();
                // Returns the ID of the line that was overwritten, so both branches give the
                // caller a line ID.
                return id;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Turns journal row Loai into the VAT line of an invoice: SOCT2 takes the invoice number,
        /// the account of side NOCO ("NO" debit, otherwise credit) becomes SO_TK, TIEN the tax and
        /// ID_AUTO the given key.
        /// </summary>
        public int Update_CTGHISO_VAT(int Loai, string SOCT, string SO_TK, string NOCO, decimal TIEN, string ID_AUTO, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                // Any NOCO other than exactly "NO" writes TK_CO; for example "CO" and "" both go
                // to the credit account.
                string cot = NOCO == "NO" ? "TK_NO" : "TK_CO";
                // The column name is one of two literals, never caller text. The WHERE matches
                // LOAI only, so every CTGHISO row with that LOAI changes, and the count of those
                // rows is returned.
                SqlCommand comm = new SqlCommand("UPDATE CTGHISO SET SOCT2 =@SOCT," + cot + " =@SO_TK,TIEN =@TIEN,ID_AUTO =@ID_AUTO WHERE LOAI =@Loai", conn);
                comm.Parameters.AddWithValue("@SOCT", SOCT ?? "");
                comm.Parameters.AddWithValue("@SO_TK", SO_TK ?? "");
                comm.Parameters.AddWithValue("@TIEN", TIEN);
                comm.Parameters.AddWithValue("@ID_AUTO", ID_AUTO ?? "");
                comm.Parameters.AddWithValue("@Loai", Loai);
                return comm.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Sets partner, amount, rate and tax on the VAT lines of journal row Loai; the row has its
        /// lines in only one of the two tables, so both are updated.
        /// </summary>
        public int Update_VAT(int Loai, string Ma_DT, string Ten_DT, decimal GiaMua, decimal Thue_Suat, decimal Thue_VAT, SqlConnection conn)
        {
            try
            {
                int kq = 0;
                // kq adds the counts from both tables. For example, two lines in VAT331 and none
                // in VAT133 give 2; a row with no lines gives 0.
                foreach (string bang in new string[] { "VAT133", "VAT331" })
                {
                    CommonFunctions.openConn(conn);
                    // Every line of the journal row gets the same partner, amount, rate and tax,
                    // whatever each held before.
                    SqlCommand comm = new SqlCommand("UPDATE " + bang + " SET Ma_DT =@Ma_DT,Ten_DT =@Ten_DT,GiaMua =@GiaMua,Thue_suat =@Thue_suat,Thue_VAT =@Thue_VAT WHERE Loai =@Loai", conn);
                    comm.Parameters.AddWithValue("@Ma_DT", Ma_DT ?? "");
                    comm.Parameters.AddWithValue("@Ten_DT", Ten_DT ?? "");
                    comm.Parameters.AddWithValue("@GiaMua", GiaMua);
                    comm.Parameters.AddWithValue("@Thue_suat", Thue_Suat);
                    comm.Parameters.AddWithValue("@Thue_VAT", Thue_VAT);
                    comm.Parameters.AddWithValue("@Loai", Loai);
                    kq += comm.ExecuteNonQuery();
                }
                return kq;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// One sales VAT line as an invoice detail: the goods text as Ten_VT and the pre-tax amount
        /// as both GiaMua and Thanh_Tien (a VAT line carries no quantity).
        /// </summary>
        public DataTable loadHoadonVAT(int ID, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                // Only VAT331 is read, so the ID must be a sales line. The result has one row at
                // most, since ID identifies a single line.
                SqlCommand comm = new SqlCommand("SELECT ID,Loai,Mat_hang AS Ten_VT,GiaMua,GiaMua AS Thanh_Tien,Thue_suat,Thue_VAT FROM VAT331 WHERE ID =@ID", conn);
                comm.Parameters.AddWithValue("@ID", ID);
                return fill(comm);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Sales VAT lines of the journal rows carrying the key ID_AUTO (trade-discount invoices).
        /// </summary>
        public DataTable loadVAT_CKTM(string ID_AUTO, bool isPublic, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                // The subquery collects every CTGHISO LOAI that carries the key, and the outer
                // query returns their VAT331 lines. A null key is sent as "", which matches
                // journal rows whose ID_AUTO is empty.
                SqlCommand comm = new SqlCommand("SELECT * FROM VAT331 WHERE isPublic =@isPublic AND Loai IN (SELECT LOAI FROM CTGHISO WHERE ID_AUTO =@ID_AUTO) ORDER BY ID", conn);
                comm.Parameters.AddWithValue("@isPublic", isPublic);
                comm.Parameters.AddWithValue("@ID_AUTO", ID_AUTO ?? "");
                return fill(comm);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public DataTable loadVAT(bool loai_vat, int loai, bool isPublic, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                // Returns all lines of one journal row on one side, in entry order; isPublic
                // chooses public or non-public lines.
                SqlCommand comm = new SqlCommand("SELECT * FROM " + bangVAT(loai_vat) + " WHERE Loai =@Loai AND isPublic =@isPublic ORDER BY ID", conn);
                comm.Parameters.AddWithValue("@Loai", loai);
                comm.Parameters.AddWithValue("@isPublic", isPublic);
                return fill(comm);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Rows of a partner table; an empty group code means every group.
        /// </summary>
        public DataTable loadAllData(string table, string manhom, bool isPublic, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                // The group condition is added only for a non-empty manhom, so an empty or null
                // manhom lists every group of the table. Rows come in ID order.
                SqlCommand comm = new SqlCommand("SELECT * FROM [" + quoteName(table) + "] WHERE isPublic =@isPublic"
                    + (string.IsNullOrEmpty(manhom) ? "" : " AND Ma_nhom =@Ma_nhom") + " ORDER BY ID", conn);
                comm.Parameters.AddWithValue("@isPublic", isPublic);
                comm.Parameters.AddWithValue("@Ma_nhom", manhom ?? "");
                return fill(comm);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public int updateLueAutoComplete(string tableName, string madt, string tendt, string mst, int id, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                // Sets the code, name and tax code of one partner row found by ID, and returns the
                // rows changed.
                SqlCommand comm = new SqlCommand("UPDATE [" + quoteName(tableName) + "] SET Ma_dt =@Ma_dt,Ten_dt =@Ten_dt,MST =@MST WHERE ID =@ID", conn);
                comm.Parameters.AddWithValue("@Ma_dt", madt ?? "");
                comm.Parameters.AddWithValue("@Ten_dt", tendt ?? "");
                comm.Parameters.AddWithValue("@MST", mst ?? "");
                comm.Parameters.AddWithValue("@ID", id);
                return comm.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }

        public int insertRow_all(bool loai_vat, int loai, DateTime ngay, int mau, string mau_so, string mau_so_hd, string kyhieu, string so_hoadon, decimal gia_mua, decimal thue_suat, decimal thue_vat, string ma_dt, string ten_dt, string mst, SqlConnection conn)
        {
            try
            {
                // Mat_hang and Ghichu are inserted empty. Returns the new line ID from themVAT.
                return themVAT(bangVAT(loai_vat), loai, ngay, mau, mau_so, mau_so_hd, kyhieu, so_hoadon, ma_dt, ten_dt, mst, "", gia_mua, thue_suat, thue_vat, "", conn);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Adds an invoice line with a pre-tax amount and no rate or tax yet.
        /// </summary>
        public int insertRow(bool loai_vat, int loai, DateTime ngay, int Mau, string kh, decimal gia_mua, string ma_dt, string ten_dt, string mst, string mau_so, string mau_so_hd, SqlConnection conn)
        {
            try
            {
                // Rate and tax start at 0, and So_HD, Mat_hang and Ghichu start empty. kh becomes
                // Ky_hieu. Returns the new line ID.
                return themVAT(bangVAT(loai_vat), loai, ngay, Mau, mau_so, mau_so_hd, kh, "", ma_dt, ten_dt, mst, "", gia_mua, 0, 0, "", conn);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Adds a partner to a template-3/4 table under the next free code of length dodai in
        /// columnName (CommonFunctions.laymadt), in group manhom.
        /// </summary>
        public int insertRow(string tableName, string columnName, int dodai, string manhom, SqlConnection conn)
        {
            try
            {
                // laymadt runs first on the same connection and gets the table name, column name
                // and length as passed. Its result is inserted as @Ma.
                string ma = CommonFunctions.laymadt(tableName, columnName, dodai, conn);
                CommonFunctions.openConn(conn);
                // Only Ma_nhom, the code column and isPublic 1 are set; name and tax code are not
                // written here. Returns the rows inserted, not the new ID.
                SqlCommand comm = new SqlCommand("INSERT INTO [" + quoteName(tableName) + "](Ma_nhom,[" + quoteName(columnName) + "],isPublic) VALUES(@Ma_nhom,@Ma,1)", conn);
                comm.Parameters.AddWithValue("@Ma_nhom", manhom ?? "");
                comm.Parameters.AddWithValue("@Ma", ma);
                return comm.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }

        public string getMSTbyMa_DT(string tableName, string Ma_dt, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                // TOP 1 without ORDER BY: when several rows share the code, any one of their MST
                // values may come back.
                SqlCommand comm = new SqlCommand("SELECT TOP 1 MST FROM [" + quoteName(tableName) + "] WHERE Ma_dt =@Ma_dt", conn);
                comm.Parameters.AddWithValue("@Ma_dt", Ma_dt ?? "");
                object o = comm.ExecuteScalar();
                // No row, or a NULL MST, gives an empty string rather than null.
                return (o == null || o == DBNull.Value) ? "" : o.ToString();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Adds a copy of an invoice line (to the table chosen by loai_vat_flag) under journal row
        /// loai; muc is its VAT group, vat the rate and thuekt the tax.
        /// </summary>
        public int copyRow(int kieu, bool loai_vat_flag, int muc, string kyhieu, int loai, bool loaivat, string sohoadon, DateTime ngay, string madv, string tendv, string mst, string mathang, decimal giamua, decimal vat, decimal thuekt, string ghichu, string mau_so, string mau_so_hd, SqlConnection conn)
        {
            try
            {
                // Unlike xuLyVAT, this never looks for an existing line, so copying the same line
                // twice gives two lines. Returns the new line ID.
                return themVAT(bangVAT(loai_vat_flag), loai, ngay, muc, mau_so, mau_so_hd, kyhieu, sohoadon, madv, tendv, mst, mathang, giamua, vat, thuekt, ghichu, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Runs the COUNT(*) command built by a Check_SOHD overload on that command's own
        /// connection, and reports whether the count is above zero.
        /// </summary>
        private bool coHoadon(SqlCommand comm)
        {
            CommonFunctions.openConn(comm.Connection);
            return (int)CommonFunctions.Parse(comm.ExecuteScalar().ToString(), DataType.intType) > 0;
        }

        /// <summary>
        /// True when another public line of the same side already carries this invoice (series,
        /// number and tax code) in the year of Ngay; idVAT is the line being edited.
        /// </summary>
        public bool Check_SOHD(bool loai_vat, DateTime Ngay, int idVAT, string Ky_Hieu, string so_HD, String MST, decimal Thue_Suat, SqlConnection conn)
        {
            try
            {
                // Matches series, number, tax code and rate, skips the line being edited (ID <>
                // @ID), and compares only the calendar year of Ngay. For example, invoice AA/123
                // at rate 10 on a line from the year before is no clash, while the same invoice on
                // another line of this year is.
                SqlCommand comm = new SqlCommand("SELECT COUNT(*) FROM " + bangVAT(loai_vat) + " WHERE isPublic =1 AND Ky_hieu =@Ky_hieu AND So_HD =@So_HD AND MST =@MST"
                    + " AND Thue_suat =@Thue_suat AND ID <> @ID AND DATEPART(Year,Ngay) =@Nam", conn);
                comm.Parameters.AddWithValue("@Ky_hieu", Ky_Hieu ?? "");
                comm.Parameters.AddWithValue("@So_HD", so_HD ?? "");
                comm.Parameters.AddWithValue("@MST", MST ?? "");
                comm.Parameters.AddWithValue("@Thue_suat", Thue_Suat);
                comm.Parameters.AddWithValue("@ID", idVAT);
                comm.Parameters.AddWithValue("@Nam", Ngay.Year);
                return coHoadon(comm);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// True when a public line of another journal row has the same series, number, invoice
        /// form and tax code in VAT group loaiVAT.
        /// </summary>
        public bool Check_SOHD(bool loai_vat, int loai, int loaiVAT, string Ky_Hieu, string so_HD, string Mau_so_hd, string MST, SqlConnection conn)
        {
            try
            {
                // Ignores the date and the rate, but adds the invoice form Mau_so_hd and the group
                // Mau. It excludes a whole journal row (Loai <> @Loai) rather than one line, so
                // lines of the same journal row never clash with each other.
                SqlCommand comm = new SqlCommand("SELECT COUNT(*) FROM " + bangVAT(loai_vat) + " WHERE isPublic =1 AND Ky_hieu =@Ky_hieu AND So_HD =@So_HD AND Mau_so_hd =@Mau_so_hd"
                    + " AND MST =@MST AND Mau =@Mau AND Loai <> @Loai", conn);
                comm.Parameters.AddWithValue("@Ky_hieu", Ky_Hieu ?? "");
                comm.Parameters.AddWithValue("@So_HD", so_HD ?? "");
                comm.Parameters.AddWithValue("@Mau_so_hd", Mau_so_hd ?? "");
                comm.Parameters.AddWithValue("@MST", MST ?? "");
                // Mau is compared as text, the way addVATParams stores it.
                comm.Parameters.AddWithValue("@Mau", loaiVAT.ToString());
                comm.Parameters.AddWithValue("@Loai", loai);
                return coHoadon(comm);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public bool Check_SOHD(bool loai_vat, DateTime Ngay, int idVAT, string Ky_Hieu, string so_HD, String MST, SqlConnection conn)
        {
            try
            {
                // Same test as the first overload without the rate, so the same invoice at two
                // different rates also counts as a duplicate.
                SqlCommand comm = new SqlCommand("SELECT COUNT(*) FROM " + bangVAT(loai_vat) + " WHERE isPublic =1 AND Ky_hieu =@Ky_hieu AND So_HD =@So_HD AND MST =@MST"
                    + " AND ID <> @ID AND DATEPART(Year,Ngay) =@Nam", conn);
                comm.Parameters.AddWithValue("@Ky_hieu", Ky_Hieu ?? "");
                comm.Parameters.AddWithValue("@So_HD", so_HD ?? "");
                comm.Parameters.AddWithValue("@MST", MST ?? "");
                comm.Parameters.AddWithValue("@ID", idVAT);
                comm.Parameters.AddWithValue("@Nam", Ngay.Year);
                return coHoadon(comm);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Rewrites invoice line ID in the table chosen by vat133; muc is the VAT group, vat the tax
        /// amount and thue_suat the rate.
        /// </summary>
        public int updateRow(bool vat133, int kieu, int loai, bool loai_vat_flag, int muc, string kyhieu, int ID, string sohoadon, DateTime ngay, string ma_dt, string tendv, string mst, string mathang, decimal giamua, decimal vat, string ghichu, decimal thue_suat, string mau_so, string mau_so_hd, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                // Rewrites every cotVAT column, Loai included, so a line can move to another
                // journal row. isPublic stays as stored.
                SqlCommand comm = new SqlCommand("UPDATE " + bangVAT(vat133) + " SET Loai =@Loai,Ngay =@Ngay,Mau =@Mau,Mau_so =@Mau_so,Mau_so_hd =@Mau_so_hd,Ky_hieu =@Ky_hieu,"
                    + "So_HD =@So_HD,Ma_DT =@Ma_DT,Ten_DT =@Ten_DT,MST =@MST,Mat_hang =@Mat_hang,GiaMua =@GiaMua,Thue_suat =@Thue_suat,Thue_VAT =@Thue_VAT,Ghichu =@Ghichu WHERE ID =@ID", conn);
                // addVATParams takes (..., Thue_Suat, Thue_VAT, ...), so thue_suat fills the rate
                // and vat fills the tax, in the opposite order to their places in this method's
                // signature.
                addVATParams(comm, loai, ngay, muc, mau_so, mau_so_hd, kyhieu, sohoadon, ma_dt, tendv, mst, mathang, giamua, thue_suat, vat, ghichu);
                comm.Parameters.AddWithValue("@ID", ID);
                return comm.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Renames a partner (by code) in a partner table and sets its tax code.
        /// </summary>
        public int updateRow(string tableName, string madt, string tendt, string mst, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                // Matches by code, so every row with that Ma_dt in the table is renamed. The group
                // and the code stay as they are.
                SqlCommand comm = new SqlCommand("UPDATE [" + quoteName(tableName) + "] SET Ten_dt =@Ten_dt,MST =@MST WHERE Ma_dt =@Ma_dt", conn);
                comm.Parameters.AddWithValue("@Ten_dt", tendt ?? "");
                comm.Parameters.AddWithValue("@MST", mst ?? "");
                comm.Parameters.AddWithValue("@Ma_dt", madt ?? "");
                return comm.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Builds a one-row table with GiaMua, Thue_VAT and Tong, where Tong = GiaMua + Thue_VAT.
        /// For example, 1,000,000 and 100,000 give 1,100,000. Both total methods return this shape.
        /// </summary>
        private static DataTable bangTong(decimal giamua, decimal thue)
        {
            DataTable kq = new DataTable();
            kq.Columns.Add("GiaMua", typeof(decimal));
            kq.Columns.Add("Thue_VAT", typeof(decimal));
            kq.Columns.Add("Tong", typeof(decimal));
            kq.Rows.Add(giamua, thue, giamua + thue);
            return kq;
        }

        /// <summary>
        /// Totals of the invoice lines already loaded in dtVAT (GiaMua, Thue_VAT and their sum).
        /// </summary>
        public DataTable tinhtongHDCKTM(DataTable dtVAT, SqlConnection conn)
        {
            try
            {
                decimal giamua = 0, thue = 0;
                foreach (DataRow dr in dtVAT.Rows)
                {
                    // Deleted rows are skipped because reading their current values throws. Added
                    // and modified rows count with their current values.
                    if (dr.RowState == DataRowState.Deleted) continue;
                    giamua += (decimal)CommonFunctions.Parse(dr["GiaMua"].ToString(), DataType.decimalType);
                    thue += (decimal)CommonFunctions.Parse(dr["Thue_VAT"].ToString(), DataType.decimalType);
                }
                return bangTong(giamua, thue);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Totals of the invoice lines of journal row loai (GiaMua, Thue_VAT and their sum).
        /// </summary>
        public DataTable tinhtong(bool loai_vat, int loai, bool isPublic, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                // SUM without GROUP BY always returns one row. When the journal row has no lines
                // that row holds NULLs, which reach CommonFunctions.Parse as empty text.
                SqlCommand comm = new SqlCommand("SELECT SUM(GiaMua) AS GiaMua, SUM(Thue_VAT) AS Thue_VAT FROM " + bangVAT(loai_vat) + " WHERE Loai =@Loai AND isPublic =@isPublic", conn);
                comm.Parameters.AddWithValue("@Loai", loai);
                comm.Parameters.AddWithValue("@isPublic", isPublic);
                DataTable dt = fill(comm);
                return bangTong((decimal)CommonFunctions.Parse(dt.Rows[0]["GiaMua"].ToString(), DataType.decimalType), (decimal)CommonFunctions.Parse(dt.Rows[0]["Thue_VAT"].ToString(), DataType.decimalType));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Rows of tableName matching the caller's filter text chuoiloc (a WHERE clause or empty).
        /// </summary>
        public DataTable getRow(string tableName, string chuoiloc, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                return fill(new SqlCommand("SELECT * FROM [" + quoteName(tableName) + "] " + chuoiloc, conn));
            }
            catch (Exception)
            {
                throw;
            }
        }

        public DataTable getRow(string tableName, string cot, string giatri, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                // The table and column names are bracketed with quoteName. The value goes as a
                // text parameter, with null sent as empty.
                SqlCommand comm = new SqlCommand("SELECT * FROM [" + quoteName(tableName) + "] WHERE [" + quoteName(cot) + "] =@Giatri", conn);
                comm.Parameters.AddWithValue("@Giatri", giatri ?? "");
                return fill(comm);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public int insertRowOut(string tableName, string manhom, string madt, string tendt, string mst, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                // Adds a partner under the caller's own code, unlike the insertRow overload that
                // takes the next free code. Returns the rows inserted.
                SqlCommand comm = new SqlCommand("INSERT INTO [" + quoteName(tableName) + "](Ma_nhom,Ma_dt,Ten_dt,MST,isPublic) VALUES(@Ma_nhom,@Ma_dt,@Ten_dt,@MST,1)", conn);
                comm.Parameters.AddWithValue("@Ma_nhom", manhom ?? "");
                comm.Parameters.AddWithValue("@Ma_dt", madt ?? "");
                comm.Parameters.AddWithValue("@Ten_dt", tendt ?? "");
                comm.Parameters.AddWithValue("@MST", mst ?? "");
                return comm.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The table name comes only from the literals passed by VAT133_Getone and VAT331_Getone.
        /// Returns null when no row has that ID.
        /// </summary>
        private DataRow getOne(string bang, int ID, SqlConnection conn)
        {
            CommonFunctions.openConn(conn);
            SqlCommand comm = new SqlCommand("SELECT * FROM " + bang + " WHERE ID =@ID", conn);
            comm.Parameters.AddWithValue("@ID", ID);
            DataTable dt = fill(comm);
            return dt.Rows.Count > 0 ? dt.Rows[0] : null;
        }

        // Chep mot dong VAT vao bean (VAT331 co cung cot voi VAT133)
        private static void napBean(DataRow r, VAT133 b)
        {
            // Numbers are parsed from their column text, while Mau and the other codes stay
            // strings. VAT331_Getone passes its VAT331 bean here as a VAT133.
            b.ID = (int)CommonFunctions.Parse(r["ID"].ToString(), DataType.intType);
            b.Loai = (int)CommonFunctions.Parse(r["Loai"].ToString(), DataType.intType);
            b.Mau = r["Mau"].ToString();
            b.Mau_so = r["Mau_so"].ToString();
            b.Mau_so_hd = r["Mau_so_hd"].ToString();
            b.Ky_Hieu = r["Ky_hieu"].ToString();
            b.So_HD = r["So_HD"].ToString();
            // A NULL Ngay leaves the bean's date at its default.
            if (r["Ngay"] != DBNull.Value) b.Ngay = (DateTime)r["Ngay"];
            b.Ma_DT = r["Ma_DT"].ToString();
            b.Ten_DT = r["Ten_DT"].ToString();
            b.MST = r["MST"].ToString();
            b.Mat_Hang = r["Mat_hang"].ToString();
            b.GiaMua = (decimal)CommonFunctions.Parse(r["GiaMua"].ToString(), DataType.decimalType);
            b.Thue_Suat = (decimal)CommonFunctions.Parse(r["Thue_suat"].ToString(), DataType.decimalType);
            b.Thue_VAT = (decimal)CommonFunctions.Parse(r["Thue_VAT"].ToString(), DataType.decimalType);
            b.Ghichu = r["Ghichu"].ToString();
            // The bit is read as its text ("True" or "False") and parsed back to bool.
            b.isPublic = (bool)CommonFunctions.Parse(r["isPublic"].ToString(), DataType.BoolType);
        }

        /// <summary>
        /// Input VAT line ID as a bean; an empty bean when there is none.
        /// </summary>
        public VAT133 VAT133_Getone(int ID, SqlConnection conn)
        {
            try
            {
                // An ID with no row returns a new bean holding default values, not null.
                VAT133 vat = new VAT133();
                DataRow r = getOne("VAT133", ID, conn);
                if (r != null) napBean(r, vat);
                return vat;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public VAT331 VAT331_Getone(int ID, SqlConnection conn)
        {
            try
            {
                // Same as VAT133_Getone, reading VAT331; an unknown ID also gives a bean with
                // default values.
                VAT331 vat = new VAT331();
                DataRow r = getOne("VAT331", ID, conn);
                if (r != null) napBean(r, vat);
                return vat;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
