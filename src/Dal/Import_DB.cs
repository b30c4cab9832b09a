/*
 * Copies data from a source store into SQL Server tables, either from an OLE DB source or from
 * another SQL Server database filtered to the working year (BienTc.namLamViec). The lam_8CT and
 * lam_9CT pairs copy item lists into a target table and skip any row whose Ma_VT is already there.
 * The Bang_TK_Sync pair rebuilds BangTK as a two-level tree: each 3-character account first, then
 * its longer sub-accounts, each linked through idCha to the account one character shorter. Every
 * method reuses the class's shared comm field for each statement it runs, so calls must not
 * overlap on one instance.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using MIVAVEL.Bean;

namespace MIVAVEL.Dal
{
    partial class Import_DB
    {
        /// <summary>
        /// Copies one year's item rows from conn_goc into Table_dich and registers an AutoCC entry
        /// for each row it actually inserts, using So_tk. Rows whose Ma_VT already exists in
        /// Table_dich are skipped entirely, AutoCC included, so running it twice adds nothing new.
        /// </summary>
        public void lam_8CT_SQL(string So_tk, string Table_Nguon, string Table_dich, SqlConnection conn, SqlConnection conn_goc)
        {
            // One AutoCC_BLL instance serves every inserted row in the loop.
            AutoCC_BLL autocc = new AutoCC_BLL();
            // Only rows of the working year BienTc.namLamViec are read, ordered by Ma_VT; table
            // names are wrapped in brackets because they are concatenated into the statement text.
            DataTable dt = CommonFunctions.load_DataTable("Select * From [" + Table_Nguon + "] Where NAMTC =" + BienTc.namLamViec + " Order by Ma_VT", conn_goc);
            // A null or empty result means nothing is inserted and no AutoCC entries are made.
            if (dt != null && dt.Rows.Count > 0)
            {
                // One statement template serves every row. ACT and isPublic are fixed at 1, and
                // only the @ values change per row.
                string str = "insert into [" + Table_dich + "](Ma_nhom,Ma_VT,Ten_VT,DV_Tinh,Don_gia,Ton_DK,Thanh_tien,CPKhac,NGGia,Tyle,GTCK,GTCon,Loai,ACT,NgayPB,NgayKT,isPublic) VALUES" +
                                           "(@Ma_nhom,@Ma_VT,@Ten_VT,@DV_Tinh,@Don_gia,@Ton_DK,@Thanh_tien,@CPKhac,@NGGia,@Tyle,@GTCK,@GTCon,@Loai,1,@NgayPB,@NgayKT,1)";
               
                foreach (DataRow dtr in dt.Rows)
                {
                    object idkey = dtr["ID_KEY"];
                    if (idkey != System.DBNull.Value)
                        idkey.ToString();
                    string tkno = dtr["TK_NO"].ToString();
                    string tkco = dtr["TK_CO"].ToString();
                    string madtno = dtr["MA_DT_NO"].ToString();
                    string tendtno = dtr["TEN_DT_NO"].ToString();
                    // Source start and end dates feed both NgayPB/NgayKT in the item row and the
                    // date range passed to AutoCC.
                    DateTime ngaybd = (DateTime)CommonFunctions.Parse(dtr["NGAYBD"].ToString(), CommonFunctions.IS_DATE);
                    DateTime ngaykt = (DateTime)CommonFunctions.Parse(dtr["NGAYKT"].ToString(), CommonFunctions.IS_DATE);
                    string nhom = dtr["NHOM"].ToString();
                    string ma_vt = dtr["MA_VT"].ToString();
                    string ten_vt = dtr["TEN_VT"].ToString();
                    string tendv = dtr["DV_TINH"].ToString();
                    // A percent sign is stripped so the rate parses as a number; for example "10%"
                    // becomes "10" and is stored in Tyle as 10.
                    string tile = dtr["Tile"].ToString().Replace("%", "");
                    int loaikh = (int)CommonFunctions.Parse(dtr["LOAIKH"].ToString(), DataType.intType);
                    // DAUKY decides whether the row carries opening amounts; when false, every
                    // amount below is stored as 0 whatever the source holds.
                    bool daudk = (bool)CommonFunctions.Parse(dtr["DAUKY"].ToString(), DataType.BoolType);
                    decimal dongia, cpkhac, soluongdk, nggia, gtck, gtcon, thanh_tien;
                    if (daudk)
                    {
                        dongia = (decimal)CommonFunctions.Parse(dtr["DON_GIA"].ToString(), DataType.decimalType);
                        cpkhac = (decimal)CommonFunctions.Parse(dtr["CPKHAC"].ToString(), DataType.decimalType);
                        soluongdk = (decimal)CommonFunctions.Parse(dtr["SO_LUONG"].ToString(), DataType.decimalType);
                        nggia = (decimal)CommonFunctions.Parse(dtr["NGGIA"].ToString(), DataType.decimalType);
                        gtck = (decimal)CommonFunctions.Parse(dtr["GTCK"].ToString(), DataType.decimalType);
                        gtcon = (decimal)CommonFunctions.Parse(dtr["GTCON"].ToString(), DataType.decimalType);
                        thanh_tien = (decimal)CommonFunctions.Parse(dtr["THANH_TIEN"].ToString(), DataType.decimalType);
                    }
                    else
                    {
                        dongia = 0;
                        cpkhac = 0;
                        soluongdk = 0;
                        nggia = 0;
                        gtck = 0;
                        gtcon = 0;
                        thanh_tien = 0;
                    }
                    // The source XID column becomes the Loai value of the new row.
                    int kieu_tinh = (int)CommonFunctions.Parse(dtr["XID"].ToString(), DataType.intType);
                    // The duplicate test is on Ma_VT alone. Single quotes are doubled because the
                    // value is embedded in the filter text, so an item code O'1 becomes N'O''1'.
                    if (!CommonFunctions.checkExistRow(Table_dich, " Where Ma_vt =N'" + ma_vt.Replace("'", "''") + "'", conn))
                    {
                        
                        // comm is a class field, so each row replaces the previous command object.
                        comm = new SqlCommand(str, conn);
                        comm.Parameters.AddWithValue("@Ma_nhom", nhom);
                        comm.Parameters.AddWithValue("@Ma_VT", ma_vt);
                        comm.Parameters.AddWithValue("@Ten_VT", ten_vt);
                        comm.Parameters.AddWithValue("@DV_Tinh", tendv);
                        comm.Parameters.AddWithValue("@Don_gia", dongia);
                        comm.Parameters.AddWithValue("@Ton_DK", soluongdk);
                        comm.Parameters.AddWithValue("@Thanh_tien", thanh_tien);
                        comm.Parameters.AddWithValue("@CPKhac", cpkhac);
                        comm.Parameters.AddWithValue("@NGGia", nggia);
                        // Tyle is parsed here from the stripped text rather than earlier with the
                        // other amounts, so it is read even when DAUKY is false.
                        comm.Parameters.AddWithValue("@Tyle", (decimal)CommonFunctions.Parse(tile, DataType.decimalType));
                        comm.Parameters.AddWithValue("@GTCK", gtck);
                        comm.Parameters.AddWithValue("@GTCon", gtcon);
                        comm.Parameters.AddWithValue("@Loai", kieu_tinh);
                        comm.Parameters.AddWithValue("@NgayPB", ngaybd);
                        comm.Parameters.AddWithValue("@NgayKT", ngaykt);
                        // A timeout of 0 lets the insert wait without limit instead of failing
                        // after the default period.
                        comm.CommandTimeout = 0;
                        // The connection is opened, if needed, before each insert, because AutoCC
                        // and the existence check share the same conn.
                        CommonFunctions.openConn(conn);
                        comm.ExecuteNonQuery();
                        // The AutoCC entry is made only after the item insert succeeded; it gets
                        // the account pair, the debit partner code and name, the LOAIKH value and
                        // the item's date range.
                        autocc.insertAutoCC(1, So_tk, ma_vt, ten_vt, loaikh, tkco, tkno, madtno, tendtno, "", "", ngaybd, ngaykt, 0, conn);
                    }
                }
            }
        }

        /// <summary>
        /// Copies item rows from an OLE DB table into Table_dich, skipping codes already present,
        /// and converts names and units on the server with dbo.CFont_2Uni. Unlike the SQL variant
        /// it reads every source row with no year filter and creates no AutoCC entries.
        /// </summary>
        public void lam_8CT(string Table_Nguon, string Table_dich, SqlConnection conn, OleDbConnection objConnect)
        {
            // The whole source table is loaded through open_oleTable; a null or empty result
            // inserts nothing.
            DataTable dt = open_oleTable(Table_Nguon, objConnect);
            if (dt != null && dt.Rows.Count > 0)
            {
                
                // Ten_VT and DV_Tinh pass through dbo.CFont_2Uni inside the statement, so the
                // stored text is the function's output, not the raw source text.
                string str = "insert into [" + Table_dich + "](Ma_nhom,Ma_VT,Ten_VT,DV_Tinh,Don_gia,Ton_DK,Thanh_tien,CPKhac,NGGia,Tyle,GTCK,GTCon,Loai,ACT,NgayPB,NgayKT,isPublic) VALUES" +
                                           "(@Ma_nhom,@Ma_VT,dbo.CFont_2Uni(@Ten_VT),dbo.CFont_2Uni(@DV_Tinh),@Don_gia,@Ton_DK,@Thanh_tien,@CPKhac,@NGGia,@Tyle,@GTCK,@GTCon,@Loai,1,@NgayPB,@NgayKT,1)";
                foreach (DataRow dtr in dt.Rows)
                {
                    string nhom = dtr["Nhom"].ToString();
                    string ma_vt = dtr["Ma_VT"].ToString();
                    string ten_vt = dtr["Ten_VT"].ToString();
                    string tendv = dtr["DV_Tinh"].ToString();
                    // As in the SQL variant, "5%" becomes "5" before parsing into Tyle.
                    string tile = dtr["Tile"].ToString().Replace("%", "");
                    // All amounts are read unconditionally; there is no opening-balance flag in
                    // this path.
                    decimal dongia = (decimal)CommonFunctions.Parse(dtr["Don_gia"].ToString(), DataType.decimalType);
                    decimal cpkhac = (decimal)CommonFunctions.Parse(dtr["CPKhac"].ToString(), DataType.decimalType);
                    decimal soluongdk = (decimal)CommonFunctions.Parse(dtr["Ton_DK"].ToString(), DataType.decimalType);
                    decimal nggia = (decimal)CommonFunctions.Parse(dtr["NGGia"].ToString(), DataType.decimalType);
                    decimal gtck = (decimal)CommonFunctions.Parse(dtr["GTCK"].ToString(), DataType.decimalType);
                    decimal gtcon = (decimal)CommonFunctions.Parse(dtr["GTCon"].ToString(), DataType.decimalType);
                    decimal thanh_tien = (decimal)CommonFunctions.Parse(dtr["Thanh_tien"].ToString(), DataType.decimalType);
                    int kieu_tinh = (int)CommonFunctions.Parse(dtr["XID"].ToString(), DataType.intType);
                    // The duplicate test is on the plain Ma_VT, the same value that is inserted
                    // below.
                    if (!CommonFunctions.checkExistRow(Table_dich, " Where Ma_vt =N'" + ma_vt.Replace("'", "''") + "'", conn))
                    {
                        comm = new SqlCommand(str, conn);
                        comm.Parameters.AddWithValue("@Ma_nhom", nhom);
                        comm.Parameters.AddWithValue("@Ma_VT", ma_vt);
                        comm.Parameters.AddWithValue("@Ten_VT", ten_vt);
                        comm.Parameters.AddWithValue("@DV_Tinh", tendv);
                        comm.Parameters.AddWithValue("@Don_gia", dongia);
                        comm.Parameters.AddWithValue("@Ton_DK", soluongdk);
                        comm.Parameters.AddWithValue("@Thanh_tien", thanh_tien);
                        comm.Parameters.AddWithValue("@CPKhac", cpkhac);
                        comm.Parameters.AddWithValue("@NGGia", nggia);
                        comm.Parameters.AddWithValue("@Tyle", (decimal)CommonFunctions.Parse(tile, DataType.decimalType));
                        comm.Parameters.AddWithValue("@GTCK", gtck);
                        comm.Parameters.AddWithValue("@GTCon", gtcon);
                        comm.Parameters.AddWithValue("@Loai", kieu_tinh);
                        // The source carries no dates here, so both NgayPB and NgayKT are set to
                        // the moment of insertion.
                        comm.Parameters.AddWithValue("@NgayPB", DateTime.Now);
                        comm.Parameters.AddWithValue("@NgayKT", DateTime.Now);
                        comm.CommandTimeout = 0;
                        CommonFunctions.openConn(conn);
                        comm.ExecuteNonQuery();
                    }
                }
            }
        }

        /// <summary>
        /// Copies goods rows from an OLE DB table into Table_dich. The stored code is group plus
        /// item code, and rows whose combined code already exists are skipped. Supplier, barcode,
        /// discount and English name are carried over, and the tax value is fixed at 10.
        /// </summary>
        public void lam_9CT(string Table_Nguon, string Table_dich, SqlConnection conn, OleDbConnection objConnect)
        {
            DataTable dt = open_oleTable(Table_Nguon, objConnect);
            if (dt != null && dt.Rows.Count > 0)
            {

                // Names and units go through dbo.CFont_2Uni as in lam_8CT; ACT and isPublic are
                // fixed at 1.
                string str = "insert into [" + Table_dich + "](Ma_nhom,Ma_VT,Ten_VT,DV_Tinh,Don_gia,Ton_DK,Phithue,Thanh_tien,Ma_NCC,BCode,CKhau,Ten_VTE,ACT,isPublic) VALUES" +
                                           "(@Ma_nhom,@Ma_VT,dbo.CFont_2Uni(@Ten_VT),dbo.CFont_2Uni(@DV_Tinh),@Don_gia,@Ton_DK,@Phithue,@Thanh_tien,@Ma_NCC,@BCode,@CKhau,@Ten_VTE,1,1)";
                foreach (DataRow dtr in dt.Rows)
                {
                    string nhom = dtr["Nhom"].ToString();
                    string ma_vt = dtr["Ma_VT"].ToString();
                    string ten_vt = dtr["Ten_VT"].ToString();
                    string tendv = dtr["DV_Tinh"].ToString();
                    string ma_ncc = dtr["Ma_NCC"].ToString();
                    string bcode = dtr["BCode"].ToString();
                    string ten_vte = dtr["TEN_VTE"].ToString();
                    decimal dongia = (decimal)CommonFunctions.Parse(dtr["Don_gia"].ToString(), DataType.decimalType);
                    decimal ck = (decimal)CommonFunctions.Parse(dtr["Ckhau"].ToString(), DataType.decimalType);
                    decimal soluongdk = (decimal)CommonFunctions.Parse(dtr["Ton_DK"].ToString(), DataType.decimalType);
                    decimal thanh_tien = (decimal)CommonFunctions.Parse(dtr["Thanh_tien"].ToString(), DataType.decimalType);
                    // The existence check uses the same concatenation as the insert; for example
                    // Nhom "152" and Ma_VT "001" are checked and stored as "152001", so a rerun
                    // finds and skips them.
                    if (!CommonFunctions.checkExistRow(Table_dich, " Where Ma_vt =N'" + (nhom + ma_vt).Replace("'", "''") + "'", conn))
                    {
                        comm = new SqlCommand(str, conn);
                        comm.Parameters.AddWithValue("@Ma_nhom", nhom);
                        comm.Parameters.AddWithValue("@Ma_VT", nhom + ma_vt);
                        comm.Parameters.AddWithValue("@Ten_VT", ten_vt);
                        comm.Parameters.AddWithValue("@DV_Tinh", tendv);
                        comm.Parameters.AddWithValue("@Don_gia", dongia);
                        comm.Parameters.AddWithValue("@Ton_DK", soluongdk);
                        comm.Parameters.AddWithValue("@Thanh_tien", thanh_tien);
                        comm.Parameters.AddWithValue("@Ma_NCC", ma_ncc);
                        comm.Parameters.AddWithValue("@BCode", bcode);
                        comm.Parameters.AddWithValue("@CKhau", ck);
                        // Phithue is the constant 10 for every row, whatever the source holds.
                        comm.Parameters.AddWithValue("@Phithue", 10);
                        comm.Parameters.AddWithValue("@Ten_VTE", ten_vte);
                        comm.CommandTimeout = 0;
                        CommonFunctions.openConn(conn);
                        comm.ExecuteNonQuery();
                    }
                }
            }
        }

        /// <summary>
        /// Copies one year's goods rows from conn_goc into Table_dich, storing group plus item code
        /// as Ma_VT and skipping combined codes already present. Names are stored as read, without
        /// dbo.CFont_2Uni.
        /// </summary>
        public void lam_9CT_SQL(string Table_Nguon, string Table_dich, SqlConnection conn, SqlConnection conn_goc)
        {
            // Same year filter and order as lam_8CT_SQL.
            DataTable dt = CommonFunctions.load_DataTable("Select * From [" + Table_Nguon + "] Where NAMTC =" + BienTc.namLamViec + " Order by Ma_VT", conn_goc);
            if (dt != null && dt.Rows.Count > 0)
            {

                // Fewer columns than the OLE DB path: no supplier, barcode or English name.
                string str = "insert into [" + Table_dich + "](Ma_nhom,Ma_VT,Ten_VT,DV_Tinh,Don_gia,Ton_DK,Phithue,Thanh_tien,CKhau,ACT,isPublic) VALUES" +
                                           "(@Ma_nhom,@Ma_VT,@Ten_VT,@DV_Tinh,@Don_gia,@Ton_DK,@Phithue,@Thanh_tien,@CKhau,1,1)";
                foreach (DataRow dtr in dt.Rows)
                {
                    string nhom = dtr["NHOM"].ToString();
                    string ma_vt = dtr["MA_VT"].ToString();
                    string ten_vt = dtr["TEN_VT"].ToString();
                    string tendv = dtr["DV_TINH"].ToString();
                    decimal dongia = (decimal)CommonFunctions.Parse(dtr["DON_GIA"].ToString(), DataType.decimalType);
                    // The discount stored in CKhau comes from the source column TILE_GGIA.
                    decimal ck = (decimal)CommonFunctions.Parse(dtr["TILE_GGIA"].ToString(), DataType.decimalType);
                    decimal soluongdk = (decimal)CommonFunctions.Parse(dtr["TON_DK"].ToString(), DataType.decimalType);
                    decimal thanh_tien = (decimal)CommonFunctions.Parse(dtr["THANH_TIEN"].ToString(), DataType.decimalType);
                    // As in lam_9CT, Nhom "152" with Ma_VT "001" is checked and stored as
                    // "152001".
                    if (!CommonFunctions.checkExistRow(Table_dich, " Where Ma_vt =N'" + (nhom + ma_vt).Replace("'", "''") + "'", conn))
                    {
                        comm = new SqlCommand(str, conn);
                        comm.Parameters.AddWithValue("@Ma_nhom", nhom);
                        comm.Parameters.AddWithValue("@Ma_VT", nhom + ma_vt);
                        comm.Parameters.AddWithValue("@Ten_VT", ten_vt);
                        comm.Parameters.AddWithValue("@DV_Tinh", tendv);
                        comm.Parameters.AddWithValue("@Don_gia", dongia);
                        comm.Parameters.AddWithValue("@Ton_DK", soluongdk);
                        comm.Parameters.AddWithValue("@Thanh_tien", thanh_tien);
                        comm.Parameters.AddWithValue("@CKhau", ck);
                        // Phithue is fixed at 10 as in lam_9CT.
                        comm.Parameters.AddWithValue("@Phithue", 10);
                        comm.CommandTimeout = 0;
                        CommonFunctions.openConn(conn);
                        comm.ExecuteNonQuery();
                    }
                }
            }
        }

        /// <summary>
        /// Drops every table whose name starts with 2CT through 9CT, then every table starting with
        /// NhomVT or Nhomvt. It has no openConn call, so conn must already be open.
        /// </summary>
        public void clean_CT(SqlConnection conn)
        {
            string str = string.Empty;
            string dlt = "Drop Table [";
            // The name list is read first and the drops run afterwards, one statement per table.
            // 1CT-prefixed tables match none of these patterns.
            DataTable dt = CommonFunctions.loadDataTable("select name FROM sys.tables  Where name Like '2CT%' OR name Like '3CT%' OR name Like '4CT%' OR name Like '5CT%' OR name Like '6CT%' OR name Like '7CT%' OR name Like '8CT%' OR name Like '9CT%'", conn);
            foreach (DataRow dtr in dt.Rows)
            {
                str = dtr["name"].ToString();
                // The table name is bracketed so names with spaces or leading digits form valid
                // DROP statements.
                comm = new SqlCommand(dlt + str + "]", conn);
                comm.ExecuteNonQuery();
            }
            // A second list is loaded after the first drops have run, so it reflects the catalog
            // at that point.
            dt = CommonFunctions.loadDataTable("select name FROM sys.tables  Where name Like 'NhomVT%' OR  name Like 'Nhomvt%'", conn);
            foreach (DataRow dtr in dt.Rows)
            {
                str = dtr["name"].ToString();
                comm = new SqlCommand(dlt + str + "]", conn);
                comm.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Rebuilds BangTK from an OLE DB source in two levels: each 3-character account, then all
        /// longer accounts that start with it. Each child's idCha is the ID of the already inserted
        /// account one character shorter.
        /// </summary>
        public void Bang_TK_Sync(int Nam_tc, SqlConnection conn, OleDbConnection objConnect)
        {
            // One BangTK object is reused for every parent and child row, so its fields always
            // hold the row being inserted.
            BangTK bt = new BangTK();
            string str = string.Empty;
            // The existing rows are deleted before the try block, so a failure here is not
            // reported through thongBao, and a later failure leaves the table partly rebuilt. No
            // openConn call comes first, so conn must already be open.
            comm = new SqlCommand("Delete From BangTK", conn);
            comm.ExecuteNonQuery();
            try
            {
                int idCha = 0;
                // Only 3-character accounts are read at this level, in account order.
                DataTable dt = open_oleTable_DK("Select * From BangTK Where LEN(SO_TK) =3 Order by SO_TK", "Bangtk", objConnect);
                if (dt != null)
                {
                    foreach (DataRow dtr in dt.Rows)
                    {
                        bt.So_tk = dtr["SO_TK"].ToString();
                        bt.Tentk_tv = dtr["TEN_TK"].ToString();
                        bt.Du_co = (decimal)CommonFunctions.Parse(dtr["Du_co"].ToString(), DataType.decimalType);
                        bt.Du_no = (decimal)CommonFunctions.Parse(dtr["Du_no"].ToString(), DataType.decimalType);
                        bt.Mau = dtr["Mau"].ToString();
                        bt.Ct = dtr["CT"].ToString();
                        // Top-level accounts have no parent, so idCha is reset to 0 for each one.
                        idCha = 0;
                        // Top-level names are converted by dbo.CFont_2Uni and then upper-cased;
                        // the Vietnamese name is also used for TenTK_TA.
                        str = "INSERT INTO [Bangtk] (SO_TK,TenTK_TV,TenTK_TA,DU_NO,DU_CO,CT,MAU,NamTC,isPublic,idCha) " +
                                        "VALUES (@SO_TK,UPPER(dbo.CFont_2Uni(@TenTK_TV)),UPPER(dbo.CFont_2Uni(@TenTK_TA)),@DU_NO,@DU_CO,'',1,@NamTC,1,@idCha)";
                        comm = new SqlCommand(str, conn);
                        comm.Parameters.AddWithValue("@SO_TK", bt.So_tk);
                        comm.Parameters.AddWithValue("@TenTK_TV", bt.Tentk_tv);
                        comm.Parameters.AddWithValue("@TenTK_TA", bt.Tentk_tv);
                        comm.Parameters.AddWithValue("@DU_NO", bt.Du_no);
                        comm.Parameters.AddWithValue("@DU_CO", bt.Du_co);
                        comm.Parameters.AddWithValue("@NamTC", Nam_tc);
                        comm.Parameters.AddWithValue("@idCha", idCha);
                        comm.CommandTimeout = 0;
                        comm.ExecuteNonQuery();
                        //Insert tai khoan cap 2
                        DataTable dt2 = open_oleTable_DK("Select * From BangTK Where LEFT(SO_TK," + bt.So_tk.Length + ")='" + bt.So_tk.Replace("'", "''") + "' AND LEN(SO_TK) > " + bt.So_tk.Length + " Order by SO_TK", "Bangtk", objConnect);
                        if (dt2 != null)
                        {
                            foreach (DataRow dtr2 in dt2.Rows)
                            {
                                bt.So_tk = dtr2["SO_TK"].ToString();
                                bt.Tentk_tv = dtr2["TEN_TK"].ToString();
                                bt.Du_co = (decimal)CommonFunctions.Parse(dtr2["Du_co"].ToString(), DataType.decimalType);
                                bt.Du_no = (decimal)CommonFunctions.Parse(dtr2["Du_no"].ToString(), DataType.decimalType);
                                bt.Mau = dtr2["Mau"].ToString();
                                bt.Ct = dtr2["CT"].ToString();
                                
                                //Lay giá trị ID của TK Cha
                                object aObject;
                                // The parent is found by dropping the last character and matching
                                // that exact length; for 11111 this looks up 1111. An account with
                                // no such row, such as 11110 when 1111 is missing, gets idCha 0.
                                aObject = CommonFunctions.getCellValue("Select ID From BangTK Where SO_TK =N'" + bt.So_tk.Substring(0, bt.So_tk.Length - 1).Replace("'", "''") + "' AND LEN(SO_TK) =" + (bt.So_tk.Length - 1), conn);
                                // getCellValue returning null is treated as "no parent" and stored
                                // as 0.
                                idCha = (aObject == null) ? 0 : (int)CommonFunctions.Parse(aObject.ToString(), DataType.intType);
                                //Cau lenh insert
                                str = "INSERT INTO [Bangtk] (SO_TK,TenTK_TV,TenTK_TA,DU_NO,DU_CO,CT,MAU,NamTC,isPublic,idCha) " +
                                      "VALUES (@SO_TK,dbo.CFont_2Uni(@TenTK_TV),dbo.CFont_2Uni(@TenTK_TA),@DU_NO,@DU_CO,'',1,@NamTC,1,@idCha)";
                                comm = new SqlCommand(str, conn);
                                comm.Parameters.AddWithValue("@SO_TK", bt.So_tk);
                                comm.Parameters.AddWithValue("@TenTK_TV", bt.Tentk_tv);
                                comm.Parameters.AddWithValue("@TenTK_TA", bt.Tentk_tv);
                                comm.Parameters.AddWithValue("@DU_NO", bt.Du_no);
                                comm.Parameters.AddWithValue("@DU_CO", bt.Du_co);
                                comm.Parameters.AddWithValue("@NamTC", Nam_tc);
                                comm.Parameters.AddWithValue("@idCha", idCha);
                                comm.CommandTimeout = 0;
                                CommonFunctions.openConn(conn);
                                comm.ExecuteNonQuery();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(BienTc.rm.GetString("importDB_bangtk") + ex.Message, NOTIFY.LOI);
            }
        }

        /// <summary>
        /// Rebuilds BangTK from the working year's rows in conn_goc. It uses the same two-level
        /// walk and parent lookup as Bang_TK_Sync, but carries the English name and skips any SO_TK
        /// already present.
        /// </summary>
        public void Bang_TK_Sync_SQL(int Nam_tc, SqlConnection conn, SqlConnection conn_goc)
        {
            BangTK bt = new BangTK();
            string str = string.Empty;
            // TRUNCATE empties the table outside the try block, so its errors are not caught here;
            // no openConn precedes it.
            comm = new SqlCommand("Truncate table BangTK", conn);
            comm.ExecuteNonQuery();
            try
            {
                int idCha = 0;
                // Only 3-character accounts of BienTc.namLamViec are read, but the Nam_tc
                // parameter is what gets stored in NamTC.
                DataTable dt = CommonFunctions.load_DataTable("Select * From BangTK Where LEN(SO_TK) =3  AND NAMTC =" + BienTc.namLamViec + " Order by SO_TK,Namtc", conn_goc);
                if (dt != null)
                {
                    foreach (DataRow dtr in dt.Rows)
                    {
                        bt.So_tk = dtr["SO_TK"].ToString();
                        bt.Tentk_tv = dtr["TEN_TK"].ToString();
                        bt.Tentk_ta = dtr["ENGLISH"].ToString();
                        bt.Du_co = (decimal)CommonFunctions.Parse(dtr["Du_co"].ToString(), DataType.decimalType);
                        bt.Du_no = (decimal)CommonFunctions.Parse(dtr["Du_no"].ToString(), DataType.decimalType);
                        bt.Mau = dtr["Mau"].ToString();
                        bt.Ct = dtr["CT"].ToString();
                        idCha = 0;
                        // A top-level account is inserted only when checkExistID returns 0 for its
                        // SO_TK. If it already exists, its children are not processed either,
                        // because the child loop sits inside this branch.
                        if (CommonFunctions.checkExistID("BangTK", "Where SO_TK =N'" + bt.So_tk.Replace("'", "''") + "'", "ID", conn) == 0)
                        {
                            // Both names are upper-cased at this level and stored without
                            // dbo.CFont_2Uni.
                            str = "INSERT INTO [Bangtk] (SO_TK,TenTK_TV,TenTK_TA,DU_NO,DU_CO,CT,MAU,NamTC,isPublic,idCha) " +
                                            "VALUES (@SO_TK,UPPER(@TenTK_TV),UPPER(@TenTK_TA),@DU_NO,@DU_CO,'',1,@NamTC,1,@idCha)";
                            comm = new SqlCommand(str, conn);
                            comm.Parameters.AddWithValue("@SO_TK", bt.So_tk);
                            comm.Parameters.AddWithValue("@TenTK_TV", bt.Tentk_tv);
                            comm.Parameters.AddWithValue("@TenTK_TA", bt.Tentk_ta);
                            comm.Parameters.AddWithValue("@DU_NO", bt.Du_no);
                            comm.Parameters.AddWithValue("@DU_CO", bt.Du_co);
                            comm.Parameters.AddWithValue("@NamTC", Nam_tc);
                            comm.Parameters.AddWithValue("@idCha", idCha);
                            comm.CommandTimeout = 0;
                            comm.ExecuteNonQuery();
                            //Insert tai khoan cap 2
                            DataTable dt2 = CommonFunctions.load_DataTable("Select * From BangTK Where NAMTC ="+BienTc.namLamViec+" AND LEFT(SO_TK," + bt.So_tk.Length + ")='" + bt.So_tk.Replace("'", "''") + "' AND LEN(SO_TK) > " + bt.So_tk.Length + " Order by SO_TK,Namtc", conn_goc);
                            if (dt2 != null)
                            {
                                foreach (DataRow dtr2 in dt2.Rows)
                                {
                                    bt.So_tk = dtr2["SO_TK"].ToString();
                                    bt.Tentk_tv = dtr2["TEN_TK"].ToString();
                                    bt.Tentk_ta = dtr2["ENGLISH"].ToString();
                                    bt.Du_co = (decimal)CommonFunctions.Parse(dtr2["Du_co"].ToString(), DataType.decimalType);
                                    bt.Du_no = (decimal)CommonFunctions.Parse(dtr2["Du_no"].ToString(), DataType.decimalType);
                                    bt.Mau = dtr2["Mau"].ToString();
                                    bt.Ct = dtr2["CT"].ToString();

                                    // Each child is also skipped when its SO_TK already exists, so
                                    // a repeated number in the source is inserted once.
                                    if (CommonFunctions.checkExistID("BangTK", "Where SO_TK =N'" + bt.So_tk.Replace("'", "''") + "'", "ID", conn) == 0)
                                    {
                                        //Lay giá trị ID của TK Cha
                                        object aObject =new object();
                                        // Parent lookup drops the last character and requires that
                                        // exact length; for 33111 it looks up 3311, and a missing
                                        // parent gives idCha 0.
                                        aObject = CommonFunctions.getCellValue("Select ID From BangTK Where SO_TK =N'" + bt.So_tk.Substring(0, bt.So_tk.Length - 1).Replace("'", "''") + "' AND LEN(SO_TK) =" + (bt.So_tk.Length - 1), conn);
                                        idCha = (aObject == null) ? 0 : (int)CommonFunctions.Parse(aObject.ToString(), DataType.intType);
                                        //Cau lenh insert
                                        str = "INSERT INTO [Bangtk] (SO_TK,TenTK_TV,TenTK_TA,DU_NO,DU_CO,CT,MAU,NamTC,isPublic,idCha) " +
                                              "VALUES (@SO_TK,@TenTK_TV,@TenTK_TA,@DU_NO,@DU_CO,'',1,@NamTC,1,@idCha)";
                                        comm = new SqlCommand(str, conn);
                                        comm.Parameters.AddWithValue("@SO_TK", bt.So_tk);
                                        comm.Parameters.AddWithValue("@TenTK_TV", bt.Tentk_tv);
                                        comm.Parameters.AddWithValue("@TenTK_TA", bt.Tentk_ta);
                                        comm.Parameters.AddWithValue("@DU_NO", bt.Du_no);
                                        comm.Parameters.AddWithValue("@DU_CO", bt.Du_co);
                                        comm.Parameters.AddWithValue("@NamTC", Nam_tc);
                                        comm.Parameters.AddWithValue("@idCha", idCha);
                                        comm.CommandTimeout = 0;
                                        CommonFunctions.openConn(conn);
                                        comm.ExecuteNonQuery();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(BienTc.rm.GetString("importDB_bangtk") + ex.Message, NOTIFY.LOI);
            }
        }

        /// <summary>
        /// Overwrites the debit and credit balances of every BangTK row with the given So_tk; if no
        /// row matches, nothing changes and no error is raised. Failures are shown through thongBao
        /// instead of being thrown to the caller.
        /// </summary>
        public void Update_BangTK_CT(string So_tk, decimal Du_no, decimal Du_co, SqlConnection conn)
        {
            try
            {
                string str = "Update [Bangtk] SET Du_no =@Du_no, Du_co =@Du_co Where So_tk =@So_tk";
                comm = new SqlCommand(str, conn);
                comm.Parameters.AddWithValue("@Du_no", Du_no);
                comm.Parameters.AddWithValue("@Du_co", Du_co);
                comm.Parameters.AddWithValue("@So_tk", So_tk);
                // The connection is opened, if needed, before the update, so callers may pass a
                // closed conn.
                CommonFunctions.openConn(conn);
                comm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(BienTc.rm.GetString("importDB_bangtk") + ex.Message, NOTIFY.LOI);
            }
        }
    }
}
