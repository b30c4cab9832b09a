/*
 * Creates the SQL Server tables the application keeps its data in, with one public method per
 * table or table family. Each method builds a CREATE TABLE statement as text and runs it with
 * ExecuteNonQuery on the connection the caller passes. Methods that take a table name first pass
 * it through quoteName, which doubles any ']' before the name is placed between brackets. They
 * also build the names of the default constraints from it. createTable additionally creates a
 * matching NhomVT group table, inserts a ConfigMa row when none exists and updates bangtk, while a
 * few helpers drop tables, delete rows or test whether a row exists. Every public method hands its
 * connection to CommonFunctions.openConn before executing anything, and the instance fields comm,
 * adapter and dt are overwritten from call to call rather than kept per call.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MIVAVEL.Dal
{
    /// <summary>
    /// Holds no schema state of its own: each method builds and runs its statement on the
    /// connection it is given, so one instance can serve different databases in turn. Statements
    /// for fixed-name tables have no existence check, so SQL Server rejects them if the table is
    /// already there. Only createTable asks CommonFunctions.TableExisted first, which lets it be
    /// called again on the same database.
    /// </summary>
    public class CreateTable_DAL
    {
        /// <summary>
        /// Every public method takes a SqlConnection parameter named conn, which hides this field
        /// inside its body. The connection used is therefore always the one the caller passes in.
        /// </summary>
        SqlConnection conn;
        /// <summary>
        /// Shared command that many methods reassign. After a call it refers to the last statement
        /// that call built. Methods that declare their own local comm leave it as it was. Because
        /// calls overwrite it, two calls running at once on one instance would both write to it.
        /// </summary>
        SqlCommand comm;
        /// <summary>
        /// Result table used by createTable, checkRowExists and checkValueExists. Each lookup
        /// replaces it with a new DataTable, so rows from an earlier check never carry over into a
        /// later count.
        /// </summary>
        DataTable dt;
        /// <summary>
        /// Adapter rebuilt around the current comm for each lookup. Fill copies every row the query
        /// returns into dt, and the row count then drives the existence checks.
        /// </summary>
        SqlDataAdapter adapter;

        /// <summary>
        /// Doubles every ']' in a name so that, once placed between '[' and ']', the whole value
        /// stays one delimited identifier instead of ending the brackets early. For example,
        /// "Gia]x" becomes "Gia]]x", which SQL Server reads back as the single name Gia]x. A null
        /// name comes back as null, and a name without ']' comes back unchanged.
        /// </summary>
        private static string quoteName(string name)
        {
            // Only ']' needs escaping inside bracket delimiters, so '[' and every other character
            // are left alone. The escaping does not add brackets, so each caller must still wrap
            // the result in '[' and ']' itself.
            return name == null ? null : name.Replace("]", "]]");
        }

        #region createTableImpAll
        //TABLE GIANG EXCEL HÓA ĐƠN
        /// <summary>
        /// Table Import Excel Hoadon
        /// </summary>
        public void createImpHDExcel(SqlConnection conn)
        {
            // Creates the fixed table tblImpHDExcel in dbo. Its identity key ID starts at 1 and
            // rises by 1 for each inserted row. Nothing checks whether the table exists, so a
            // second call on the same database makes SQL Server reject the CREATE, and the catch
            // below passes that error on to the caller.
            try
            {
                // ExecuteNonQuery needs an open connection by the time it runs, so the connection
                // is handed to openConn before the command is built and executed.
                CommonFunctions.openConn(conn);
                // Amounts such as DON_GIA, SO_LUONG and THANH_TIEN are decimal(25,8): up to 17
                // digits before the point and 8 after, so 12.123456789 is stored rounded to
                // 12.12345679. isPublic becomes 1 through its named default when an insert leaves
                // it out. The local comm hides the shared field, which this method does not touch.
                SqlCommand comm = new SqlCommand("CREATE TABLE [dbo].[tblImpHDExcel](  \r\n                [ID] INT PRIMARY KEY NOT NULL IDENTITY(1,1),\r\n                [STT] [int],   \r\n                [NOCO] [nvarchar](50) NULL,\r\n                [TK_NO] [nvarchar](50) NULL,\r\n                [TK_CO] [nvarchar](50) NULL,\r\n                [MAU] INT NULL,   \r\n                [MAU_SO] [nvarchar](50) NULL,\r\n                [KY_HIEU] [nvarchar](50) NULL,\r\n                [SO_HD] [nvarchar](50) NULL,\r\n                [NGAY_HD] [datetime] NULL,    \r\n                [HO_TEN] [nvarchar](500) NULL,\r\n                [MA_DT] [nvarchar](250) NULL,\r\n                [TEN_DT] [nvarchar](4000) NULL,\r\n                [CMT] [nvarchar](50) NULL,\r\n                [MST] [nvarchar](50) NULL,\r\n                [DIA_CHI] [nvarchar](4000) NULL,\r\n                [SDT] [nvarchar](100) NULL,\r\n                [STK] [nvarchar](100) NULL,\r\n                [NHANG] [nvarchar](4000) NULL,\r\n                [HTTT] [nvarchar](50) NULL,\r\n                [VCODE] [nvarchar](100) NULL,\r\n                [TCHAT] [int],\r\n                [MA_VT] [nvarchar](250) NULL,\r\n                [TEN_VT] [nvarchar](4000) NULL,\r\n                [DV_TINH] [nvarchar](50) NULL,                    \r\n                [DON_GIA] [decimal](25,8),  \r\n                [SO_LUONG] [decimal](25,8),\r\n                [THANH_TIEN] [decimal](25,8),  \r\n                [THUE_SUAT] [decimal](25,8),\r\n                [THUE_VAT] [decimal](25,8),  \r\n                [TIEN_CK] [decimal](25,8),\r\n                [CKHAU] [decimal](25,8),\r\n                [TY_GIA] [decimal](25,8),  \r\n                [TIEN_NTE] [decimal](25,8),\r\n                [NGOAI_TE] [nvarchar](50) NULL, \r\n                [TIEN] [decimal](25,8),\r\n                [VAT] [decimal](25,8),\r\n                [PTVAT] [nvarchar](50) NULL, \r\n                [GuiID] [nvarchar](50) NULL, \r\n                [CK] [decimal](25,8),   \r\n                [isPublic] [bit] NULL CONSTRAINT [DF_tblImpHDExcel_isPublic]  DEFAULT ((1)))", conn);
                // For DDL, ExecuteNonQuery returns -1 rather than a row count, and the value is
                // dropped here. Success is signalled only by the absence of an exception.
                comm.ExecuteNonQuery();
            }

            catch (Exception ex)
            {
                // A bare throw rethrows the caught exception unchanged, keeping its original stack
                // trace. Callers therefore receive the SqlException itself, for example when the
                // table already exists.
                throw;
            }
        }
        //TABLE GIANG DANH MỤC CÔNG NỢ KH
        /// <summary>
        /// Table Danh muc cong no
        /// </summary>
        public void createDMCNo(SqlConnection conn)
        {
            // Creates the fixed table DMCongno in dbo. Like the other fixed-name creators it has
            // no existence check, so it must run once per database, or the caller must handle the
            // rethrown error.
            try
            {
                CommonFunctions.openConn(conn);
                // Xuly defaults to 0 and isPublic to 1, each through a named constraint that
                // includes the table name. Constraint names are schema-wide objects in SQL Server,
                // so reusing one name for two tables would make the second CREATE fail. The amount
                // columns are decimal(28,8), which allows 20 digits before the point.
                SqlCommand comm = new SqlCommand("CREATE TABLE [dbo].[DMCongno](  \r\n                [ID] INT PRIMARY KEY NOT NULL IDENTITY(1,1),\r\n                [ID_KH] [int],    \r\n                [DMTien] [decimal](28,8),  \r\n                [CPTien] [decimal](28,8),  \r\n                [DMTuoi] [Int],  \r\n                [HanTT] [Int],  \r\n                [CPTuoi] [Int],  \r\n                [Xuly] [bit] NULL CONSTRAINT [DF_DMCongno_Xuly]  DEFAULT ((0)),  \r\n                [NowTien] [decimal](28,8),  \r\n                [NowTuoi] [Int],\r\n                [Loaidt] [Int],  \r\n                [Ngay] [DateTime], \r\n                [isPublic] [bit] NULL CONSTRAINT [DF_DMCongno_isPublic]  DEFAULT ((1)))", conn);
                comm.ExecuteNonQuery();
            }

            catch (Exception ex)
            {
                // A failed CREATE TABLE leaves no table behind, so nothing needs undoing before
                // the error is passed on.
                throw;
            }
        }



        //Danh muc cong no khoi tao
        public void createDMCNo_DK(SqlConnection conn)
        {
            // Creates the fixed table DMCNO_DK. As in the creators above, any failure is rethrown
            // to the caller.
            try
            {
                CommonFunctions.openConn(conn);
                // The identity primary key here is the column LOAI rather than ID. Inserts must
                // not supply LOAI; each new row receives the next number, 1, 2, 3 and so on.
                // isDaTT defaults to 0 and isPublic to 1 when an insert leaves them out, and
                // LoaiDT is a separate nullable int.
                SqlCommand comm = new SqlCommand("CREATE TABLE [dbo].[DMCNO_DK](  \r\n                [LOAI] INT PRIMARY KEY NOT NULL IDENTITY(1,1), \r\n	            [SOCT] [nvarchar](50) NULL,\r\n	            [NGAYGS] [datetime] NULL,\r\n	            [NGAYCT] [datetime] NULL,\r\n	            [NOI_DUNG] [nvarchar](4000) NULL,\r\n	            [TK_NO] [nvarchar](50) NULL,\r\n	            [TK_CO] [nvarchar](50) NULL,\r\n	            [TIEN] [decimal](28,8) NULL,\r\n	            [MA_DT] [nvarchar](200) NULL,\r\n	            [TEN_DT] [nvarchar](4000) NULL,\r\n                [MA_CT] [nvarchar](200) NULL,   \r\n	            [isDaTT] [bit] NULL CONSTRAINT [DF_DMCNO_DK_isDaTT]  DEFAULT ((0)),\r\n	            [Muser] [nvarchar](50) NULL,\r\n	            [NGAYTT] [datetime] NULL, \r\n                [LoaiDT] int NULL,\r\n                [isPublic] [bit] NULL CONSTRAINT [DF_DMCNO_DK_isPublic]  DEFAULT ((1)))", conn);
                comm.ExecuteNonQuery();
            }

            catch (Exception ex)
            {
                throw;
            }
        }

        //Table giang cong doan san xuat
        public void createPhanbo_CPGT_TP(SqlConnection conn)
        {
            // Creates the fixed table Phanbo_CPGT_TP. A second call fails because the table
            // exists, and the error is rethrown.
            try
            {
                CommonFunctions.openConn(conn);
                // isDM and isPublic are declared without NULL or NOT NULL; their named defaults
                // supply 0 and 1 when an insert leaves them out. So_Luong, Don_Gia and Thanh_Tien
                // are decimal(28,8). The statement does not compute Thanh_Tien from the other two,
                // so any relation between them must be kept by whatever writes the rows.
                SqlCommand comm = new SqlCommand("CREATE TABLE [dbo].[Phanbo_CPGT_TP](\r\n	                                                [ID] [INT] PRIMARY KEY NOT NULL IDENTITY(1,1),\r\n                                                    [TK_154] [nvarchar](50) NULL,\r\n                                                    [TK_TP] [nvarchar](50) NULL,\t                                                \r\n                                                    [Ma_dt] [nvarchar](50) NULL,\r\n	                                                [Ma_VT] [nvarchar](50) NULL,	\r\n	                                                [Ten_VT] [nvarchar](4000) NULL,\r\n	                                                [DV_Tinh] [nvarchar](50) NULL,\r\n	                                                [So_Luong] [decimal](28, 8) NULL,\r\n	                                                [Don_Gia] [decimal](28, 8) NULL,\r\n	                                                [Thanh_Tien] [decimal](28, 8) NULL,\r\n                                                    [Ngay_GH] [datetime] NULL,\r\n	                                                [isDM] [bit] CONSTRAINT [DF_Phanbo_CPGT_TP_isDM] DEFAULT ((0)),\r\n	                                                [isPublic] [bit] CONSTRAINT [DF_Phanbo_CPGT_TP_isPublic] DEFAULT ((1)))", conn);
                comm.ExecuteNonQuery();
            }

            catch (Exception ex)
            {
                throw;
            }
        }

        //Phân bổ CPGT Tam phan
        public void createPhanbo_CPGT(SqlConnection conn)
        {
            // Creates the fixed table Phanbo_CPGT. Its failure path matches the creators above.
            try
            {
                CommonFunctions.openConn(conn);
                // THU, NVL, VLP, NC, MAY, KHAC and CHUNG are separate decimal(28,8) amount columns
                // on each row. Thang and Nam are plain ints with no range check, so the schema
                // itself would accept a Thang of 13. Only isPublic has a default.
                SqlCommand comm = new SqlCommand("CREATE TABLE [dbo].[Phanbo_CPGT](\r\n	                                            [ID] [INT] PRIMARY KEY NOT NULL IDENTITY(1,1),\r\n	                                            [Ma_dt] [nvarchar](50) NULL,	\r\n	                                            [Ten_dt] [nvarchar](4000) NULL,\r\n	                                            [THU] [decimal](28, 8) NULL,\r\n	                                            [NVL] [decimal](28, 8) NULL,\r\n	                                            [VLP] [decimal](28, 8) NULL,\r\n	                                            [NC] [decimal](28, 8) NULL,\r\n	                                            [MAY] [decimal](28, 8) NULL,\r\n	                                            [KHAC] [decimal](28, 8) NULL,\r\n                                                [CHUNG] [decimal](28, 8) NULL,\r\n	                                            [LoaiPB] [INT] NULL,\r\n	                                            [Tyle] [decimal](28, 8) NULL,\r\n	                                            [Thanh_Tien] [decimal](28, 8) NULL,\r\n	                                            [Don_Gia] [decimal](28, 8) NULL,\r\n	                                            [CK] [decimal](28, 8) NULL, \r\n	                                            [DK] [decimal](28, 8) NULL, \r\n                                                [TP] [decimal](28, 8) NULL, \r\n	                                            [Thang] int,\r\n	                                            [Nam] int,\r\n	                                            [isPublic] [bit] CONSTRAINT [DF_Phanbo_CPGT_isPublic] DEFAULT ((1)))", conn);
                comm.ExecuteNonQuery();
            }

            catch (Exception ex)
            {
                throw;
            }
        }

        //Phân bổ CPGT TPPS
        public void createPhanbo_CPGT_TPPS(SqlConnection conn)
        {
            // Creates the fixed table Phanbo_CPGT_TPPS and rethrows any failure.
            try
            {
                CommonFunctions.openConn(conn);
                // Carries TK_154, TK_TP, Ma_dt and Ma_VT as in Phanbo_CPGT_TP, and adds
                // Gia_Chiphi, Tien_Chiphi, NVL, Thang and Nam. isDM defaults to 0 and isPublic to
                // 1 through named constraints. Thang and Nam are declared nullable.
                SqlCommand comm = new SqlCommand("CREATE TABLE [dbo].[Phanbo_CPGT_TPPS](\r\n	                                            [ID] [INT] PRIMARY KEY NOT NULL IDENTITY(1,1),\r\n	                                            [TK_154] [nvarchar](50) NULL,\r\n	                                            [TK_TP] [nvarchar](50) NULL,\r\n	                                            [Ma_dt] [nvarchar](50) NULL,\r\n	                                            [Ma_VT] [nvarchar](50) NULL,\r\n	                                            [Ten_VT] [nvarchar](4000) NULL,\r\n	                                            [DV_Tinh] [nvarchar](4000) NULL,\r\n	                                            [So_Luong] [decimal](28, 8) NULL,\r\n	                                            [Don_Gia] [decimal](28, 8) NULL,\r\n	                                            [Thanh_Tien] [decimal](28, 8) NULL,\r\n                                                [Gia_Chiphi] [decimal](28, 8) NULL,\r\n	                                            [Tien_Chiphi] [decimal](28, 8) NULL,\r\n	                                            [NVL] [decimal](28, 8) NULL,\r\n	                                            [Ngay_GH] [datetime] NULL,\r\n	                                            [Thang] int null,\r\n	                                            [Nam] int null,\r\n	                                            [isDM] [bit] NULL CONSTRAINT [DF_Phanbo_CPGT_TPPS_isDM]  DEFAULT ((0)),\r\n	                                            [isPublic] [bit] NULL CONSTRAINT [DF_Phanbo_CPGT_TPPS_isPublic]  DEFAULT ((1)))", conn);
                comm.ExecuteNonQuery();
            }

            catch (Exception ex)
            {
                throw;
            }
        }


        //Table cau hinh tu dong tien san
        public void createTableAutoTS(SqlConnection conn)
        {
            // Creates AutoTS. Unlike the creators above, its catch block is empty: any failure,
            // whether an existing table or a server error, is discarded and the call returns
            // normally. Callers therefore cannot tell from this method alone whether the table now
            // exists.
            try
            {
                // openConn runs inside the try here, so a failure while opening is also discarded
                // by the empty catch.
                CommonFunctions.openConn(conn);
                // KHThang and Tyle_PB default to 0 through unnamed defaults. SQL Server generates
                // unique names for those constraints, so these two need no table-specific naming.
                // NgayBD and NgayKT are independent datetime columns; nothing here requires NgayBD
                // to come before NgayKT.
                SqlCommand comm = new SqlCommand("CREATE TABLE [dbo].[AutoTS](\r\n	            [ID] INT PRIMARY KEY NOT NULL IDENTITY(1,1),\r\n	            [Muc] [int] NULL,\r\n	            [So_TK] [nvarchar](50)  NULL,\r\n	            [Ma_VT] [nvarchar](50) NULL,\r\n	            [Ten_VT] [nvarchar](4000) NULL,\r\n	            [LoaiKH] [nvarchar](50)   NULL,\r\n	            [TK_CO] [nvarchar](50)   NULL,\r\n	            [TK_NO] [nvarchar](50)   NULL,\r\n	            [Ma_DT] [nvarchar](50)   NULL,\r\n	            [Ten_DT] [nvarchar](4000)   NULL,\r\n	            [Ma_Nhom] [nvarchar](50)   NULL,\r\n                [KHThang] [decimal](28,8) DEFAULT ((0)),\t\r\n                [Tyle_PB] [decimal](28,8) DEFAULT ((0)),\r\n	            [NgayBD] [datetime] NULL,\r\n	            [NgayKT] [datetime] NULL,\r\n	            [isPublic] [bit] NULL CONSTRAINT [DF_AutoTS_isPublic]  DEFAULT ((1)))", conn);
                comm.ExecuteNonQuery();
            }

            catch (Exception ex)
            {
            }
        }

        //Table danh muc ngay le
        public void createDMNgayle(SqlConnection conn)
        {
            // Same discard-on-failure pattern as createTableAutoTS: the empty catch swallows every
            // exception, including one raised while opening the connection.
            try
            {
                CommonFunctions.openConn(conn);
                // Nam is stored beside TuNgay and DenNgay but is not derived from them, so a row's
                // Nam can differ from the year in its dates. Muc and GhiChu accept up to 4000
                // characters.
                SqlCommand comm = new SqlCommand("CREATE TABLE [dbo].[DMNgayle](\r\n	            [ID] INT PRIMARY KEY NOT NULL IDENTITY(1,1), \r\n	            [Muc] [nvarchar](4000)  NULL, \r\n                [Nam] [int] NULL,\r\n	            [TuNgay] [datetime] NULL,\r\n	            [DenNgay] [datetime] NULL,\r\n                [GhiChu] [nvarchar](4000)  NULL,\r\n	            [isPublic] [bit] NULL CONSTRAINT [DF_DMNgayle_isPublic]  DEFAULT ((1)))", conn);
                comm.ExecuteNonQuery();
            }

            catch (Exception ex)
            {
            }
        }

        //Table bang cau hinh tu dong cong cong
        public void createTableAutoCC(SqlConnection conn)
        {
            // Creates AutoCC with the same empty catch as AutoTS, so a failure leaves no trace for
            // the caller.
            try
            {
                CommonFunctions.openConn(conn);
                // The column list matches AutoTS, but the text columns carry an explicit COLLATE
                // SQL_Latin1_General_CP1_CI_AS. Comparisons on them are therefore case-insensitive
                // and accent-sensitive whatever the database default is. So_TK, LoaiKH, TK_CO and
                // TK_NO are limited to 10 characters, and a longer value makes the insert fail
                // with a truncation error.
                SqlCommand comm = new SqlCommand("CREATE TABLE [dbo].[AutoCC](\r\n	                        [ID] INT PRIMARY KEY NOT NULL IDENTITY(1,1),\r\n	                        [Muc] [int] NULL,\r\n	                        [So_TK] [nvarchar](10) COLLATE SQL_Latin1_General_CP1_CI_AS NULL,\r\n	                        [Ma_VT] [nvarchar](30) COLLATE SQL_Latin1_General_CP1_CI_AS NULL,\r\n	                        [Ten_VT] [nvarchar](4000) COLLATE SQL_Latin1_General_CP1_CI_AS NULL,\r\n	                        [LoaiKH] [nvarchar](10) COLLATE SQL_Latin1_General_CP1_CI_AS NULL,\r\n	                        [TK_CO] [nvarchar](10) COLLATE SQL_Latin1_General_CP1_CI_AS NULL,\r\n	                        [TK_NO] [nvarchar](10) COLLATE SQL_Latin1_General_CP1_CI_AS NULL,\r\n	                        [Ma_DT] [nvarchar](30) COLLATE SQL_Latin1_General_CP1_CI_AS NULL,\r\n	                        [Ten_DT] [nvarchar](4000) COLLATE SQL_Latin1_General_CP1_CI_AS NULL,\r\n	                        [Ma_Nhom] [nvarchar](30) COLLATE SQL_Latin1_General_CP1_CI_AS NULL,\r\n                            [KHThang] [decimal](28,8) DEFAULT ((0)),\t\r\n                            [Tyle_PB] [decimal](28,8) DEFAULT ((0)),\t\r\n                            [NgayBD] [datetime] NULL,\r\n	                        [NgayKT] [datetime] NULL,\r\n	                        [isPublic] [bit] NULL CONSTRAINT [DF_AutoCC_isPublic]  DEFAULT ((1)))", conn);
                comm.ExecuteNonQuery();
            }

            catch (Exception ex)
            {
            }
        }

        //table Cap Quyen
        public void createTableCapquyen(SqlConnection conn)
        {
            // openConn runs outside the try, so a failure while opening reaches the caller. Any
            // failure of the CREATE itself is discarded by the empty catch below.
            CommonFunctions.openConn(conn);
            try
            {
                // The constraint names use the prefix SCfg_SCfg_CapQuyen; they stay unique because
                // they include the table name. isSua defaults to 0 and isPublic to 1. ID_REC,
                // ID_REC_Cha and ID_TacVu are plain ints with no foreign key, so nothing in this
                // schema ties them to other rows.
                SqlCommand comm = new SqlCommand("CREATE TABLE [dbo].[CapQuyen](\r\n	                                            ID INT PRIMARY KEY NOT NULL IDENTITY(1,1),\r\n	                                            [ID_REC] [int] NULL,\r\n	                                            [ID_REC_Cha] [int] NULL,\r\n	                                            [ID_TacVu] [int] NULL,\r\n                                                [isPublic] [bit] NULL CONSTRAINT [SCfg_SCfg_CapQuyen_isPublic]  DEFAULT ((1)),\r\n	                                            [isSua] [bit] NULL CONSTRAINT [SCfg_SCfg_CapQuyen_isSua] DEFAULT ((0)))", conn);
                comm.ExecuteNonQuery();
            }

            catch (Exception ex) { }

        }

        //table tu dong tien san chi tiết
        public void createTableAutoTSCC_CT(SqlConnection conn)
        {
            // As in createTableCapquyen, an error while opening the connection propagates, while
            // an error from the CREATE is swallowed.
            CommonFunctions.openConn(conn);
            try
            {
                // KHThang is decimal(38,2), so it keeps two decimal places: 1250.456 is stored as
                // 1250.46. LoaiPB here is text (nvarchar(50)), unlike the int LoaiPB of
                // Phanbo_CPGT, so values compare as strings.
                SqlCommand comm = new SqlCommand("CREATE TABLE [dbo].[AutoTS_CT]\r\n	                            (\r\n	                            [ID] [INT] PRIMARY KEY NOT NULL IDENTITY(1,1),\r\n	                            [Muc] [int] NULL,\r\n	                            [LoaiPB] [nvarchar](50) NULL,\r\n	                            [So_TK] [nvarchar](50) NULL,\r\n	                            [Ma_VT] [nvarchar](50) NULL,\r\n	                            [Ten_VT] [nvarchar](4000) NULL,\r\n	                            [TK_CO] [nvarchar](50) NULL,\r\n	                            [TK_NO] [nvarchar](50) NULL,\r\n	                            [Ma_DT] [nvarchar](50) NULL,\r\n	                            [KHThang] [decimal](38, 2) NULL,\r\n	                            [ID_CPSX] [nvarchar](100) NULL,\r\n	                            [isPublic] [bit] NULL CONSTRAINT [DF_AutoTS_CT_isPublic]  DEFAULT ((1)))", conn);
                comm.ExecuteNonQuery();
            }

            catch (Exception ex) { }

        }

        //Table paylogs
        public void createTablepayments_log(SqlConnection conn)
        {
            // Creates Payments_log and rethrows any failure, including an existing table.
            try
            {
                CommonFunctions.openConn(conn);
                // Assigns the shared comm field rather than a local, so after this call comm holds
                // this CREATE command. TTNOW is decimal(28,8), Tour_code holds up to 500
                // characters, and Loai and Loai_goc are nullable ints.
                comm = new SqlCommand("CREATE TABLE [dbo].[Payments_log](\r\n                                        [ID] INT PRIMARY KEY NOT NULL IDENTITY(1,1),\r\n	                                    [Loai] [int] NULL,\r\n                                        [Ngay] [Datetime] NULL,\r\n	                                    [Tour_code] [nvarchar](500) NULL,\r\n	                                    [muser] [nvarchar](50) NULL,\r\n	                                    [Loai_goc] [int] NULL,\r\n	 [TTNOW] [decimal](28, 8) NULL,\r\n	                                    [isPublic] [bit] NULL CONSTRAINT [DF_Payments_log_isPublic]  DEFAULT ((1)))", conn);
                comm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        //Xoa bang NhapXuatTon
        public void dropTableNhapXuatTon(string loai, SqlConnection conn)
        {
            // Drops one NhapXuatTon table chosen by loai and rethrows any failure.
            try
            {
                CommonFunctions.openConn(conn);
                // The table name is NhapXuatTon followed by loai, with ']' doubled by quoteName so
                // loai cannot close the brackets: loai "2" drops [NhapXuatTon2]. No schema is
                // given, so the name resolves through the caller's default schema. If the table
                // does not exist, DROP TABLE raises an error, which the catch rethrows.
                comm = new SqlCommand("drop table [NhapXuatTon" + quoteName(loai) + "]", conn);
                comm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        //Tao bang moi
        public void createTable(string tableName, int chon, string sotk, string chitiet, SqlConnection conn)
        {
           
            // Creates one of several ledger tables chosen by chon, then a matching group table. It
            // then adds default number settings to ConfigMa and records the table name on the
            // account row in bangtk. Unlike the fixed creators, it asks TableExisted before each
            // CREATE. A repeat call for an existing table therefore skips creation and still runs
            // the later steps.
            try
            {
                CommonFunctions.openConn(conn);
                // tableName is escaped once here and reused for the rest of the method. It goes
                // inside brackets and into constraint names such as DF_<name>_isPublic, is what
                // TableExisted receives, and is what gets written to bangtk.mau. A name with no
                // ']' is unaffected.
                tableName = quoteName(tableName);
                // Stays empty when chon matches none of the cases below, for example 1 or 10. In
                // that case no table, group table or ConfigMa row is created, but the bangtk
                // update at the end still runs.
                string sql = "";
                if (chon == 2)
                {
                    // chon 2 builds a table keyed by a unique, non-null Ma_dt, with balance
                    // columns Du_no and Du_co and a THU amount that defaults to 0. Inserting a
                    // second row with the same Ma_dt fails on the UNIQUE constraint. THU's default
                    // is unnamed, so its constraint name is generated by the server.
                    sql = "CREATE TABLE [dbo].[" + tableName + "] (ID INT PRIMARY KEY NOT NULL IDENTITY(1,1),Ma_nhom NVARCHAR(50), Ma_dt NVARCHAR(50) NOT NULL UNIQUE NONCLUSTERED,Ten_dt NVARCHAR(4000),Du_no decimal(28,8),Du_co decimal(28,8),\r\n                                             THU decimal(25,8) default((0)), TuNgay Datetime, DenNgay Datetime, NgayGiao Datetime, Ma_KH NVARCHAR(100),Trang_Thai int, isPublic bit  CONSTRAINT [DF_" + tableName.ToString() + "_isPublic] DEFAULT ((1)))";

                }
                else if (chon == 7)
                {
                    // chon 7 builds an item table with a unique Ma_VT and columns such as Namsx,
                    // Haomon, KHThang, LKThang, LKNam and GTCon. Giam defaults to 0, and ACT and
                    // isPublic to 1. Each constraint name carries the table name, so several such
                    // tables can exist together in dbo.
                    sql = "CREATE TABLE [dbo].[" + tableName + "]( ID INT NOT NULL PRIMARY KEY IDENTITY(1,1),Ma_nhom NVARCHAR(50),Loai INT,\r\n                                            Ma_VT NVARCHAR(50) NOT NULL UNIQUE NONCLUSTERED,Ten_VT NVARCHAR(4000),Nuocsx NVARCHAR(50),Namsx DATETIME,\r\n                                            DV_Tinh NVARCHAR(50),Noisd INT,Namsd DATETIME,Namkt DATETIME, Haomon INT,So_luong INT,Don_gia decimal(28,8),CPKhac decimal(28,8),Thanh_tien decimal(28,8),\r\n                                            Tyle  decimal(28,8),Giam bit CONSTRAINT [DF_" + tableName.ToString() + "_Giam] DEFAULT ((0)) ,Lidogiam NVARCHAR(100),KHThang decimal(28,8),\r\n                                            LKThang decimal(28,8),LKNam decimal(28,8),GTCon decimal(28,8),TK NVARCHAR(50),Nguonvon INT,\r\n                                            Ma_NCC INT,BCode NVARCHAR(50),Ten_VTE NVARCHAR(100),\r\n                                            ACT bit CONSTRAINT [DF_" + tableName.ToString() + "_ACT] DEFAULT ((1)),isPublic bit  CONSTRAINT [DF_" + tableName.ToString() + "_isPublic] DEFAULT ((1)))";
                }
                else if (chon == 3 || chon == 4)
                {
                    // chon 3 and chon 4 produce the same schema: a unique Ma_dt, a 500-character
                    // Ten_dt and MST. Only the table name the caller passes tells the two apart.
                    sql = "CREATE TABLE [dbo].[" + tableName + "](ID INT PRIMARY KEY NOT NULL IDENTITY(1,1),Ma_nhom NVARCHAR(50) ,\r\n                                             Ma_dt NVARCHAR(50) NOT NULL UNIQUE NONCLUSTERED ,Ten_dt NVARCHAR(500) ,MST NVARCHAR(100),isPublic bit  CONSTRAINT [DF_" + tableName.ToString() + "_isPublic] DEFAULT ((1)))";
                }

                else if (chon == 5)
                {
                    // chon 5 makes Ma_VT NOT NULL but, unlike cases 2, 3, 4, 7 and 8, not UNIQUE,
                    // so two rows may share one Ma_VT. It carries price and stock columns such as
                    // Don_gia, Ton_DK, Gia_mua, He_so and Ton, plus NgaySanXuat and HanSuDung. ACT
                    // and isPublic default to 1 and isHanSD to 0. Unlike the other cases, it sets
                    // no UNIQUE rule on Ma_VT.
                    sql = "CREATE TABLE [dbo].[" + tableName + "] (ID INT PRIMARY KEY NOT NULL IDENTITY(1,1),[Ma_nhom] [nvarchar](50) NULL,\r\n	                                        [Ma_VT] [nvarchar](50) NOT NULL,[Ten_VT] [nvarchar](4000) NULL,[DV_Tinh] [nvarchar](50) NULL,\r\n	                                        [Don_gia] [decimal](25, 8) NULL, [Ton_DK] [decimal](25, 8) NULL,[Thanh_tien] [decimal](25, 8) NULL, [Ma_NCC] [nvarchar](50) NULL,\r\n	                                        [Phithue] [decimal](25, 8) NULL,[BCode] [nvarchar](4000) NULL,\r\n	                                        [Ten_VTE] [nvarchar](4000) NULL,\r\n                                            [ACT] [bit] CONSTRAINT [DF_" + tableName + "_ACT] DEFAULT ((1)),\r\n	                                        [isPublic] [bit] CONSTRAINT [DF_" + tableName + "_isPublic] DEFAULT ((1)),\r\n	                                        [Tyle_HH] [decimal](18, 2) NULL,[Tien_HH] [decimal](18, 2) NULL,[Gia_mua] [decimal](25, 8) NULL,[lg_CK] [decimal](25, 8) NULL,\r\n	                                        [tien_CK] [decimal](25, 8) NULL,[DV_Tinh2] [nvarchar](50) NULL,[He_so] [decimal](25, 8) NULL,[Ton] [decimal](25, 8) NULL,\r\n	                                        [Gia] [decimal](25, 8) NULL,[NgaySanXuat] [datetime] NULL,[HanSuDung] [datetime] NULL,[Hang] [nvarchar](500) NULL,\r\n	                                        [Tang] [nvarchar](500) NULL,[Baobi] [nvarchar](4000) NULL,[isHanSD] [bit] CONSTRAINT [DF_" + tableName + "_isHanSD] DEFAULT ((0)),[Quycach] [decimal](28, 8) NULL,\r\n	                                        [Trongluong] [decimal](28, 8) NULL,[Khuyenmai] [decimal](28, 8) NULL,[DMNgay] [decimal](28, 8) NULL,[lg_Dat] [decimal](28, 8) NULL)";

                }
                else if (chon == 6)
                {
                    // chon 6 builds a small table of Ngoai_te, Ty_gia, So_luong and Thanh_tien,
                    // with the three amounts at decimal(28,8). It has no Ma_nhom or code column,
                    // unlike the other layouts.
                    sql = "CREATE TABLE [dbo].[" + tableName + "] (ID INT PRIMARY KEY NOT NULL IDENTITY(1,1),Ngoai_te NVARCHAR(50),\r\n                                            Ty_gia decimal(28,8),So_luong decimal(28,8),Thanh_tien decimal(28,8), isPublic bit  CONSTRAINT [DF_" + tableName.ToString() + "_isPublic] DEFAULT ((1)))";

                }

                else if (chon == 9)
                {
                    // chon 9 is the widest item layout. It adds price tiers Gia_Si, Gia_Cap1 to
                    // Gia_Cap5 and Gia_VIP, all defaulting to 0, along with isBH, Thang_BH and
                    // Loai_BH. The flags ADM, isDVP, isChon, isBH and isGoido default to 0, and
                    // ACT and isPublic to 1. As in chon 5, Ma_VT is NOT NULL without a UNIQUE
                    // constraint.
                    sql = "CREATE TABLE [dbo].[" + tableName + "](ID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,[Ma_nhom] [nvarchar](50) NULL,\r\n	                                        [Ma_VT] [nvarchar](50) NOT NULL,[Ten_VT] [nvarchar](4000) NULL,	[DV_Tinh] [nvarchar](20) NULL,\r\n                                            [Don_gia] [decimal](25, 8) NULL,\r\n	                                        [Ton_DK] [decimal](25, 8) NULL,[Phithue] [decimal](25, 8) NULL,[Thanh_tien] [decimal](25, 8) NULL,\r\n	                                        [Tyle_HH] [decimal](18, 2) NULL,[Tien_HH] [decimal](18, 2) NULL,[Ma_NCC] [nvarchar](50) NULL,\r\n	                                        [BCode] [nvarchar](50) NULL,[CKhau] [decimal](25, 8) NULL,[Ten_VTE] [nvarchar](4000) NULL,\r\n	                                        [ACT] [bit] CONSTRAINT [DF_" + tableName + "_ACT] DEFAULT ((1)),\r\n                                            [ADM] [bit] CONSTRAINT [DF_" + tableName + "_ADM] DEFAULT ((0)),\r\n                                            [isDVP] [bit] CONSTRAINT [DF_" + tableName + "_isDVP] DEFAULT ((0)),\r\n                                            [isPublic] [bit] CONSTRAINT [DF_" + tableName + "_isPublic] DEFAULT ((1)),\r\n                                            [Gia_mua] [decimal](25, 8) NULL,[Gia_Si] decimal(28,8) default((0)),\r\n                                            [Gia_Cap1] decimal(28,8) default((0)),[Gia_Cap2] decimal(28,8) default((0)), \r\n                                            [Gia_Cap3] decimal(28,8) default((0)),[Gia_Cap4] decimal(28,8) default((0)), \r\n                                            [Gia_Cap5] decimal(28,8) default((0)),[Gia_VIP] decimal(28,8) default((0)),\r\n	                                        [lg_CK] [decimal](25, 8) NULL,[tien_CK] [decimal](25, 8) NULL,[DV_Tinh2] [nvarchar](50) NULL,[He_so] [decimal](25, 8) NULL,\r\n	                                        [Ton] [decimal](25, 8) NULL,[Gia] [decimal](25, 8) NULL,[ThietLap] [nvarchar](50) NULL,[NgaySanXuat] [datetime] NULL,[HanSuDung] [datetime] NULL,\r\n	                                        [isChon] [bit] CONSTRAINT [DF_" + tableName + "_isChon] DEFAULT ((0)),\r\n                                            [Loai] [int] NULL,[Lo] [nvarchar](50) NULL,[Han] [datetime] NULL,[Loai_BH] [int] NULL,\r\n                                            [isBH] [bit] CONSTRAINT [DF_" + tableName + "_isBH] DEFAULT ((0)),[Thang_BH] [int] NULL,\r\n	                                        [Phu_Kien] [int] NULL,[isGoido] [bit] CONSTRAINT [DF_" + tableName + "_isGoido] DEFAULT ((0)),[LoaiHang] [int] NULL)";

                }

                else if (chon == 8)
                {
                    // chon 8 builds an item table with a unique Ma_VT and columns NGGia, Tyle,
                    // GTCK, GTCon, NgayPB and NgayKT. ACT and isPublic default to 1.
                    sql = "CREATE TABLE [dbo].[" + tableName + "] (ID INT NOT NULL PRIMARY KEY IDENTITY(1,1),Ma_nhom NVARCHAR(50),\r\n                                            Ma_VT NVARCHAR(50) NOT NULL UNIQUE NONCLUSTERED,Ten_VT NVARCHAR(4000),DV_Tinh NVARCHAR(50),Don_gia decimal(28,8),\r\n                                            Ton_DK decimal(28,8),Thanh_tien decimal(28,8),CPKhac decimal(28,8),NGGia decimal(28,8),Tyle decimal(28,8),\r\n                                            GTCK decimal(28,8),GTCon decimal(28,8),Loai INT,Ma_NCC NVARCHAR(50),BCode NVARCHAR(50),Ten_VTE NVARCHAR(100),\r\n                                            NgayPB DATETIME,NgayKT DATETIME,ACT bit CONSTRAINT [DF_" + tableName.ToString() + "_ACT] DEFAULT ((1)),isPublic bit  CONSTRAINT [DF_" + tableName.ToString() + "_isPublic] DEFAULT ((1)))";

                }
                // Every step in this block depends on one of the known chon values having produced
                // a statement.
                if (sql != "")
                {
                    // When CommonFunctions.TableExisted reports the table present, its CREATE is
                    // skipped instead of failing. The group-table and ConfigMa steps below still
                    // execute in that case.
                    if (CommonFunctions.TableExisted(tableName, conn) == false)
                    {
                        comm = new SqlCommand(sql, conn);
                        comm.ExecuteNonQuery();
                    }
                    // The group table is named NhomVT followed by sotk, so each account gets its
                    // own group table: sotk "152" gives NhomVT152. It is created only when
                    // missing, so several calls for the same sotk share one group table.
                    if (CommonFunctions.TableExisted("NhomVT" + sotk, conn) == false)
                    {
                        // Ma_Nhom is NOT NULL and unique. IdCha defaults to 0, so a group inserted
                        // without a parent gets IdCha 0, and isPublic defaults to 1. The
                        // constraint names include sotk, so each account's group table has its own
                        // set.
                        comm = new SqlCommand("CREATE TABLE [dbo].[NhomVT" + quoteName(sotk) + "] (ID INT NOT NULL PRIMARY KEY IDENTITY(1,1),Ma_Nhom NVARCHAR(50) NOT NULL CONSTRAINT [FK_NhomVT" + quoteName(sotk) + "_manhom_uniq] UNIQUE NONCLUSTERED,Ten_Nhom NVARCHAR(500),Nam int,IdCha int NULL CONSTRAINT [DF_NhomVT" + quoteName(sotk) + "_IdCha]  DEFAULT ((0)),LoaiNhom int,isPublic bit  CONSTRAINT [DFNhomVT_" + quoteName(sotk) + "_isPublic] DEFAULT ((1)))", conn);
                        comm.ExecuteNonQuery();

                    }
                    //Thêm cấu hình vào table Config Mã            
                    if (CommonFunctions.TableExisted("ConfigMa", conn) == true)
                    {
                        // ConfigMa is touched only if that table already exists; this method never
                        // creates it. openConn is called on the connection again before the
                        // lookup.
                        CommonFunctions.openConn(conn);
                        // Looks for a ConfigMa row for this account so that default settings are
                        // inserted only when none exists yet. An existing row keeps whatever
                        // values it already has.
                        comm = new SqlCommand("select so_tk from ConfigMa where so_tk=@sotk", conn);
                        comm.Parameters.AddWithValue("@Sotk", sotk);
                        adapter = new SqlDataAdapter(comm);
                        dt = new DataTable();
                        // Fill copies the matching rows into dt; only their count matters below.
                        adapter.Fill(dt);
                        // Zero rows means the account has no entry yet, so the defaults are added.
                        if (dt.Rows.Count == 0)
                        {
                            // The new row stores dolon 5 and the pattern ###,### for dongia_dd,
                            // soluong_dd and thanhtien_dd, together with the account number from
                            // sotk.
                            comm = new SqlCommand("insert into ConfigMa(so_tk,dolon,dongia_dd,soluong_dd,thanhtien_dd) values(@sotk,@dolon,@dongia,@soluong,@thanhtien)", conn);
                            comm.Parameters.AddWithValue("@sotk", sotk);
                            comm.Parameters.AddWithValue("@dolon", 5);
                            comm.Parameters.AddWithValue("@dongia", "###,###");
                            comm.Parameters.AddWithValue("@soluong", "###,###");
                            comm.Parameters.AddWithValue("@thanhtien", "###,###");
                            comm.Parameters.AddWithValue("@Tyle", "###,###");
                            comm.ExecuteNonQuery();
                        }
                    }

                }
                //Cap nhat tinh chat vat tu cho tai khoan
                comm = new SqlCommand("update bangtk set ct=@chitiet,mau=@mau where so_tk=@sotk", conn);
                // Runs for every chon value, including values that built no statement. The bangtk
                // row whose so_tk equals sotk gets ct set to chitiet and mau set to the escaped
                // table name. If no bangtk row has that so_tk, the UPDATE affects zero rows and
                // raises no error.
                comm.Parameters.AddWithValue("@chitiet", chitiet);
                comm.Parameters.AddWithValue("@sotk", sotk);
                comm.Parameters.AddWithValue("@mau", tableName);
                comm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // Any failure from the steps above is rethrown. Steps that finished before the
                // failure, such as an already created table, stay in place because nothing here
                // wraps them in a transaction.
                throw;
            }
        }

        public void createTableNhom(string tablename, SqlConnection conn)
        {
            // Creates a group-style table whose layout depends on the name. It rethrows any
            // failure, including an existing table, since there is no existence check.
            try
            {
                CommonFunctions.openConn(conn);
                // tablename is escaped before the branch tests, so the comparisons below see the
                // escaped value. A null tablename stays null here, and the ToUpper call that
                // follows throws NullReferenceException, which the catch rethrows.
                tablename = quoteName(tablename);
                String sql = string.Empty;
                // Matching uses ToUpper, so nhom_chung and Nhom_Chung both select this layout: a
                // group table with a unique Ma_Nhom, Nam, and IdCha defaulting to 0.
                if (tablename.ToUpper().Equals("NHOM_CHUNG"))
                {
                    sql = "CREATE TABLE [dbo].[" + tablename + "](ID INT NOT NULL PRIMARY KEY IDENTITY(1,1),Ma_Nhom NVARCHAR(50)  NOT NULL CONSTRAINT [FK_" + tablename + "_manhom_uniq] UNIQUE NONCLUSTERED,Ten_Nhom NVARCHAR(500),Nam int,IdCha int NULL CONSTRAINT [DF_" + tablename + "_IdCha]  DEFAULT ((0)),isPublic bit  CONSTRAINT [DF_" + tablename.ToString() + "_isPublic] DEFAULT ((1)) )";
                }
                else if (tablename.ToUpper().Equals("DMPHONGBAN"))
                {
                    // DMPHONGBAN gets a different key: its identity primary key column is Nhom,
                    // and Ma_dt is the unique, non-null code. Ten_dt is limited to 500 characters.
                    sql = "CREATE TABLE [dbo].[" + tablename + "](Nhom INT NOT NULL PRIMARY KEY IDENTITY(1,1),Ma_dt NVARCHAR(50) NOT NULL CONSTRAINT [FK_" + tablename + "_madt_uniq] UNIQUE NONCLUSTERED,Ten_dt NVARCHAR(500),isPublic bit  CONSTRAINT [DF_" + tablename.ToString() + "_isPublic] DEFAULT ((1)))";
                }
                else if (tablename.ToUpper().Equals("CONGNHAT"))
                {
                    // CONGNHAT has no code column of its own. Rows carry Ma_NV with the counts
                    // So_Ca, So_Ngay and So_Gio and a Thoigian timestamp. No uniqueness is
                    // declared, so one Ma_NV can have many rows.
                    sql = "CREATE TABLE [dbo].[" + tablename + "](ID INT NOT NULL PRIMARY KEY IDENTITY(1,1),Ma_NV NVARCHAR(50),So_Ca int,So_Ngay int, So_Gio int, Thoigian datetime, isPublic bit  CONSTRAINT [DF_" + tablename.ToString() + "_isPublic] DEFAULT ((1)))";
                }

                else if (tablename.ToUpper().Equals("NHOMVIP"))
                {
                    // NHOMVIP stores CKhau as text (nvarchar(50)). Unlike the other group layouts,
                    // it leaves Ma_Nhom nullable and not unique.
                    sql = "CREATE TABLE [dbo].[" + tablename + "](ID INT NOT NULL PRIMARY KEY IDENTITY(1,1),Ma_Nhom NVARCHAR(50),Ten_Nhom NVARCHAR(4000),CKhau NVARCHAR(50),  isPublic bit  CONSTRAINT [DF_" + tablename.ToString() + "_isPublic] DEFAULT ((1)))";

                }
                else
                {
                    // Any other name gets the general group layout: a unique non-null Ma_Nhom, an
                    // image column HinhAnh, Nam, IdCha defaulting to 0, and LoaiNhom. This is the
                    // shape createTable gives NhomVT tables, plus HinhAnh.
                    sql = "CREATE TABLE [dbo].[" + tablename + "](ID INT NOT NULL PRIMARY KEY IDENTITY(1,1),Ma_Nhom NVARCHAR(50) NOT NULL CONSTRAINT [FK_" + tablename + "_manhom_uniq] UNIQUE NONCLUSTERED,Ten_Nhom NVARCHAR(500),HinhAnh [image] NULL,Nam int,IdCha int NULL CONSTRAINT [DF_" + tablename + "_IdCha]  DEFAULT ((0)),isPublic bit  CONSTRAINT [DF_" + tablename.ToString() + "_isPublic] DEFAULT ((1)),LoaiNhom int)";

                }
                // The chosen statement runs without an existence check. If a table of this name is
                // already there, the CREATE fails and the catch rethrows the error.
                comm = new SqlCommand(sql, conn);
                comm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        //xoa bang Gia
        public int droptblGia(string sotk, SqlConnection conn)
        {
            // Drops the Gia table for one account and returns what ExecuteNonQuery reports.
            try
            {
                CommonFunctions.openConn(conn);
                // Drops Gia followed by the escaped sotk, the same name createtblGia builds, so
                // the two work as a pair: sotk "156" targets [Gia156]. The name has no schema
                // prefix and resolves through the caller's default schema.
                comm = new SqlCommand("Drop table [Gia" + quoteName(sotk) + "]", conn);
                // ExecuteNonQuery returns -1 for DROP TABLE, so a successful call returns -1, not
                // a row count. A missing table raises an error rather than returning 0.
                return Convert.ToInt32(comm.ExecuteNonQuery());
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        //Tao bang Gia
        public void createtblGia(string sotk, SqlConnection conn)
        {
            // openConn runs before the try. A failure there reaches the caller directly, while a
            // failure of the CREATE is rethrown by the catch.
            CommonFunctions.openConn(conn);
            try
            {
                // The escaped sotk is used both in the table name Gia<sotk> and in its constraint
                // name DF_Gia<sotk>_isPublic, so each account's price table has its own
                // constraint.
                sotk = quoteName(sotk);
                string sql;
                // Each row is a price entry for a Ma_VT, with Lo, Han, NgaySX and the amounts Gia,
                // So_lg, Luong_KM, TTien, Gia_Bia, Tien_CK and DonGia_VAT at decimal(25,8). CKhau
                // is decimal(18,2), so 7.456 is stored as 7.46. Ma_VT is NOT NULL but not unique,
                // so one item can have several price rows.
                sql = "CREATE TABLE [dbo].[Gia" + sotk + "](\r\n                                      ID INT primary key not null identity(1,1),\r\n                                      Ma_VT NVARCHAR(50) NOT NULL,\r\n                                      Lo NVARCHAR(1000),\r\n                                      Han Datetime,NgaySX Datetime,\r\n                                      Gia decimal(25,8),\r\n                                      So_lg decimal(25,8),\r\n                                      Luong_KM decimal(25,8),\r\n                                      TTien decimal(25,8),\r\n                                      Gia_Bia decimal(25,8),\r\n                                      Tien_CK decimal(25,8),\r\n                                      DonGia_VAT decimal(25,8),\r\n                                      CKhau decimal(18,2),\r\n                                      Noi_SX NVARCHAR(1000),\r\n                                      [NgayCT] [datetime] NULL,\r\n                                      isPublic bit  CONSTRAINT [DF_Gia" + sotk.ToString() + "_isPublic] DEFAULT ((1)))";
                comm = new SqlCommand(sql, conn);
                comm.ExecuteNonQuery();
            }

            catch (Exception ex)
            {
                throw;
            }
        }

        //Table Cau hinh cham cong
        public void createtbl_SCfg_ChamCong(SqlConnection conn)
        {
            // Creates the fixed table SCfg_ChamCong and rethrows any failure.
            try
            {
                CommonFunctions.openConn(conn);
                // ID is an identity, ChamCong defaults to 0 and isPublic defaults to 1. Every
                // column is covered, so an INSERT ... DEFAULT VALUES works, and the first such row
                // reads ID 1, ChamCong 0, isPublic 1.
                string sql = "CREATE TABLE [dbo].[SCfg_ChamCong](\r\n	                                [ID] [int] IDENTITY(1,1) NOT NULL,\r\n	                                [ChamCong] [int] NULL CONSTRAINT [DF_SCfg_ChamCong_ChamCong]  DEFAULT ((0)),\r\n	                                [isPublic] [bit] NULL CONSTRAINT [SCfg_SCfg_ChamCong_isPublic]  DEFAULT ((1)))";
                comm = new SqlCommand(sql, conn);
                comm.ExecuteNonQuery();
            }

            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Creates the fixed table DMPhanboCP_TH and rethrows any failure.
        /// </summary>
        public void createtbl_DMPhanboCP_TH(SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                // Rows carry an account SO_TK and its name, twelve numbered FS/CK pairs at
                // decimal(28,4), Nam, mUser and Ma_dt. decimal(28,4) keeps four decimal places, so
                // 3.14159 is stored as 3.1416. Nothing here makes SO_TK and Nam unique together.
                string sql = "CREATE TABLE [dbo].[DMPhanboCP_TH](\r\n	                                [ID] [int] IDENTITY(1,1) NOT NULL,\r\n                                    [SO_TK] [nvarchar](50) NULL,\r\n                                    [TEN_TK] [nvarchar](4000) NULL,\r\n	                                [FS1] [decimal](28, 4) NULL,\r\n	                                [CK1] [decimal](28, 4) NULL,\r\n	                                [FS2] [decimal](28, 4) NULL,\r\n	                                [CK2] [decimal](28, 4) NULL,\r\n	                                [FS3] [decimal](28, 4) NULL,\r\n	                                [CK3] [decimal](28, 4) NULL,\r\n	                                [FS4] [decimal](28, 4) NULL,\r\n	                                [CK4] [decimal](28, 4) NULL,\r\n	                                [FS5] [decimal](28, 4) NULL,\r\n	                                [CK5] [decimal](28, 4) NULL,\r\n	                                [FS6] [decimal](28, 4) NULL,\r\n	                                [CK6] [decimal](28, 4) NULL,\r\n	                                [FS7] [decimal](28, 4) NULL,\r\n	                                [CK7] [decimal](28, 4) NULL,\r\n	                                [FS8] [decimal](28, 4) NULL,\r\n	                                [CK8] [decimal](28, 4) NULL,\r\n	                                [FS9] [decimal](28, 4) NULL,\r\n	                                [CK9] [decimal](28, 4) NULL,\r\n	                                [FS10] [decimal](28, 4) NULL,\r\n	                                [CK10] [decimal](28, 4) NULL,\r\n	                                [FS11] [decimal](28, 4) NULL,\r\n	                                [CK11] [decimal](28, 4) NULL,\r\n	                                [FS12] [decimal](28, 4) NULL,\r\n	                                [CK12] [decimal](28, 4) NULL,\r\n	                                [Nam] [int] NULL,\r\n	                                [mUser] [nvarchar](50) NULL,\r\n                                    [Ma_dt] [nvarchar](50) NULL,\r\n	                                [isPublic] [bit] NULL CONSTRAINT [DF_DMPhanboCP_TH_isPublic]  DEFAULT ((1)))";
                comm = new SqlCommand(sql, conn);
                comm.ExecuteNonQuery();
            }

            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Creates the fixed table DMPhanboCP_CT and rethrows any failure.
        /// </summary>
        public void createtbl_DMPhanboCP_CT(SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                // PPTinh, Gia_tri, Thanh_tien and ID_TH all default to 0 through unnamed defaults.
                // ID_TH is a plain int with no foreign key constraint, so any value is accepted,
                // including its default of 0.
                string sql = "CREATE TABLE [dbo].[DMPhanboCP_CT](\r\n	                                [ID] [int] IDENTITY(1,1) NOT NULL,\r\n	                                [Ma_dt] [nvarchar](50) NULL,\r\n	                                [Ten_dt] [nvarchar](4000) NULL,\r\n	                                [PPTinh] [int] DEFAULT ((0)),\r\n	                                [Gia_tri] [decimal](28, 4) DEFAULT ((0)),\r\n	                                [Thanh_tien] [decimal](28, 4) DEFAULT ((0)),\r\n	                                [ID_TH] [int] DEFAULT ((0)),\r\n	                                [mUser] [nvarchar](50) NULL,\r\n	                                [isPublic] [bit] NULL CONSTRAINT [DF_DMPhanboCP_CT_isPublic]  DEFAULT ((1)))";
                comm = new SqlCommand(sql, conn);
                comm.ExecuteNonQuery();
            }

            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Creates the fixed table DMPhanboCP_TL and rethrows any failure.
        /// </summary>
        public void createtbl_DMPhanboCP_TL(SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                // NVL and CPK are bit flags that default to 0 through unnamed defaults, so SQL
                // Server generates their constraint names. TK_154 and TK_155 are free text up to
                // 50 characters.
                string sql = "CREATE TABLE [dbo].[DMPhanboCP_TL](\r\n	                                [ID] [int] IDENTITY(1,1) NOT NULL,\r\n                                    [Ma_vt] [nvarchar](50) NULL,\r\n	                                [Ten_vt] [nvarchar](4000) NULL,\r\n                                    [TK_154] [nvarchar](50) NULL,\r\n                                    [TK_155] [nvarchar](50) NULL,\r\n	                                [Ma_dt] [nvarchar](50) NULL,\r\n	                                [Ten_dt] [nvarchar](4000) NULL,\r\n                                    [NVL] [bit] DEFAULT ((0)),\r\n                                    [CPK] [bit] DEFAULT ((0)),\r\n	                                [isPublic] [bit] NULL CONSTRAINT [DF_DMPhanboCP_TL_isPublic]  DEFAULT ((1)))";
                comm = new SqlCommand(sql, conn);
                comm.ExecuteNonQuery();
            }

            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Creates the fixed table DMPhanboCP_TT and rethrows any failure.
        /// </summary>
        public void createtbl_DMPhanboCP_TT(SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                // ID_TL is a plain int with no constraint. The numbered CF, SL and GT columns are
                // decimal(28,4) and declared NULL, so an omitted figure reads as NULL rather than
                // 0. Nam and mUser close the row.
                string sql = "CREATE TABLE [dbo].[DMPhanboCP_TT](\r\n	                                [ID] [int] IDENTITY(1,1) NOT NULL,\r\n                                    [ID_TL] int,\r\n	                                [CF1] [decimal](28, 4) NULL,\r\n	                                [SL1] [decimal](28, 4) NULL,\r\n	                                [GT1] [decimal](28, 4) NULL,\r\n	                                [CF2] [decimal](28, 4) NULL,\r\n	                                [SL2] [decimal](28, 4) NULL,\r\n	                                [GT2] [decimal](28, 4) NULL,\r\n	                                [CF3] [decimal](28, 4) NULL,\r\n	                                [SL3] [decimal](28, 4) NULL,\r\n	                                [GT3] [decimal](28, 4) NULL,\r\n	                                [CF4] [decimal](28, 4) NULL,\r\n	                                [SL4] [decimal](28, 4) NULL,\r\n	                                [GT4] [decimal](28, 4) NULL,\r\n	                                [CF5] [decimal](28, 4) NULL,\r\n	                                [SL5] [decimal](28, 4) NULL,\r\n	                                [GT5] [decimal](28, 4) NULL,\r\n	                                [CF6] [decimal](28, 4) NULL,\r\n	                                [SL6] [decimal](28, 4) NULL,\r\n	                                [GT6] [decimal](28, 4) NULL,\r\n	                                [CF7] [decimal](28, 4) NULL,\r\n	                                [SL7] [decimal](28, 4) NULL,\r\n	                                [GT7] [decimal](28, 4) NULL,\r\n	                                [CF8] [decimal](28, 4) NULL,\r\n	                                [SL8] [decimal](28, 4) NULL,\r\n	                                [GT8] [decimal](28, 4) NULL,\r\n	                                [CF9] [decimal](28, 4) NULL,\r\n	                                [SL9] [decimal](28, 4) NULL,\r\n	                                [CF10] [decimal](28, 4) NULL,\r\n	                                [SL10] [decimal](28, 4) NULL,\r\n	                                [GT10] [decimal](28, 4) NULL,\r\n	                                [CF11] [decimal](28, 4) NULL,\r\n	                                [SL11] [decimal](28, 4) NULL,\r\n	                                [GT11] [decimal](28, 4) NULL,\r\n	                                [CF12] [decimal](28, 4) NULL,\r\n	                                [SL12] [decimal](28, 4) NULL,\r\n	                                [GT12] [decimal](28, 4) NULL,\r\n	                                [Nam] [int] NULL,\r\n	                                [mUser] [nvarchar](50) NULL,\r\n	                                [isPublic] [bit] NULL CONSTRAINT [DF_DMPhanboCP_TT_isPublic]  DEFAULT ((1)))";
                comm = new SqlCommand(sql, conn);
                comm.ExecuteNonQuery();
            }

            catch (Exception ex)
            {
                throw;
            }
        }    
        //Table Danh sach chiet khau tien mat
        public void createTable_tblDSChieukhauTM(SqlConnection conn)
        {
            // Creates the fixed table tblDSChieukhauTM and rethrows any failure.
            try
            {
                CommonFunctions.openConn(conn);
                // TONG_TIEN is decimal(28,4). TU_NGAY, DEN_NGAY and NGAY_CT are separate datetime
                // columns with no ordering rule between them. TK_NO, TK_CO, MA_DT and MUSER accept
                // up to 250 characters.
                string sql = "CREATE TABLE [dbo].[tblDSChieukhauTM](\r\n	                                [ID] [int] IDENTITY(1,1) NOT NULL,\r\n	                                [NOI_DUNG] [nvarchar](4000) NULL,\r\n	                                [TEN_DT] [nvarchar](4000) NULL,\r\n	                                [MA_DT] [nvarchar](250) NULL,\r\n                                    [TONG_TIEN] [decimal](28, 4) NULL,\r\n                                    [TU_NGAY] [datetime] NULL,\r\n	                                [DEN_NGAY] [datetime] NULL, \r\n                                    [NGAY_CT] [datetime] NULL, \r\n                                    [MUSER] [nvarchar](250) NULL,\r\n                                    [TK_NO] [nvarchar](250) NULL,\r\n                                    [TK_CO] [nvarchar](250) NULL,\r\n	                                [isPublic] [bit] NULL CONSTRAINT [DF_tblDSChieukhauTM_isPublic]  DEFAULT ((1)))";
                comm = new SqlCommand(sql, conn);
                comm.ExecuteNonQuery();
            }

            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Creates the fixed table DMCtyGiaovan and rethrows any failure.
        /// </summary>
        public void createtbl_DMCtyGiaovan(SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                // Ma_dt is nullable and not unique, so the schema alone does not stop two rows
                // having the same code. Only isPublic has a default.
                string sql = "CREATE TABLE [dbo].[DMCtyGiaovan](\r\n	                                [ID] [int] IDENTITY(1,1) NOT NULL,\r\n	                                [Ma_dt] [nvarchar](50) NULL,\r\n	                                [Ten_dt] [nvarchar](4000) NULL,\r\n	                                [mUser] [nvarchar](50) NULL,\r\n                                    [Dia_chi] [nvarchar](4000) NULL,\r\n                                    [Dai_dien] [nvarchar](500) NULL,\r\n                                    [Tel] [nvarchar](4000) NULL,\r\n	                                [isPublic] [bit] NULL CONSTRAINT [DF_DMCtyGiaovan_isPublic]  DEFAULT ((1)))";
                comm = new SqlCommand(sql, conn);
                comm.ExecuteNonQuery();
            }

            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Creates the fixed table ChamCong_Ngoaigio and rethrows any failure.
        /// </summary>
        public void createTableChamCong_Ngoaigio(SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                // Ngay1 to Ngay31 give one decimal(18,2) column per day number, beside NgayLV,
                // NgayNghi, NgayLe, LamDem and TongCong, all defaulting to 0. TongCong is not
                // computed from the day columns, so a writer must keep it in step. Ma_DT, Thang
                // and Nam are NOT NULL, so a row missing any of them is rejected.
                comm = new SqlCommand("CREATE TABLE [dbo].[ChamCong_Ngoaigio](\r\n                    [ID] [int] IDENTITY(1,1) NOT NULL primary key,\r\n                    [Ma_DT] [nvarchar](50) NOT NULL ,\r\n                    [Thang] [int] NOT NULL,\r\n                    [Nam] [int] NOT NULL,\r\n                    [Ngay1] decimal(18,2) default((0)),\r\n                    [Ngay2] decimal(18,2) default((0)),\r\n                    [Ngay3] decimal(18,2) default((0)),\r\n                    [Ngay4] decimal(18,2) default((0)),\r\n                    [Ngay5] decimal(18,2) default((0)),\r\n                    [Ngay6] decimal(18,2) default((0)),\r\n                    [Ngay7] decimal(18,2) default((0)),\r\n                    [Ngay8] decimal(18,2) default((0)),\r\n                    [Ngay9] decimal(18,2) default((0)),\r\n                    [Ngay10] decimal(18,2) default((0)),\r\n                    [Ngay11] decimal(18,2) default((0)),\r\n                    [Ngay12] decimal(18,2) default((0)),\r\n                    [Ngay13] decimal(18,2) default((0)),\r\n                    [Ngay14] decimal(18,2) default((0)),\r\n                    [Ngay15] decimal(18,2) default((0)),\r\n                    [Ngay16] decimal(18,2) default((0)),\r\n                    [Ngay17] decimal(18,2) default((0)),\r\n                    [Ngay18] decimal(18,2) default((0)),\r\n                    [Ngay19] decimal(18,2) default((0)),\r\n                    [Ngay20] decimal(18,2) default((0)),\r\n                    [Ngay21] decimal(18,2) default((0)),\r\n                    [Ngay22] decimal(18,2) default((0)),\r\n                    [Ngay23] decimal(18,2) default((0)),\r\n                    [Ngay24] decimal(18,2) default((0)),\r\n                    [Ngay25] decimal(18,2) default((0)),\r\n                    [Ngay26] decimal(18,2) default((0)),\r\n                    [Ngay27] decimal(18,2) default((0)),\r\n                    [Ngay28] decimal(18,2) default((0)),\r\n                    [Ngay29] decimal(18,2) default((0)),\r\n                    [Ngay30] decimal(18,2) default((0)),\r\n                    [Ngay31] decimal(18,2) default((0)),\r\n                    [NgayLV] decimal(18,2) default((0)),\r\n                    [NgayNghi] decimal(18,2) default((0)),\r\n                    [NgayLe] decimal(18,2) default((0)),\r\n                    [LamDem] decimal(18,2) default((0)),\r\n                    [TongCong] decimal(18,2) default((0)),\r\n                    [isPublic] [bit] NULL CONSTRAINT [DF_ChamCong_Ngoaigio]  DEFAULT ((1)))", conn);
                comm.ExecuteNonQuery();
            }

            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Creates the fixed table DMLaixe_Xe and rethrows any failure.
        /// </summary>
        public void createtbl_DMLaixe_Xe(SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                // Stores Ma_dt, Ten_dt, mUser, Dia_chi, Bien_So and Tel per row. Apart from the
                // identity ID, no column constrains duplicates.
                string sql = "CREATE TABLE [dbo].[DMLaixe_Xe](\r\n	                                [ID] [int] IDENTITY(1,1) NOT NULL,\r\n	                                [Ma_dt] [nvarchar](50) NULL,\r\n	                                [Ten_dt] [nvarchar](4000) NULL,\r\n	                                [mUser] [nvarchar](50) NULL,\r\n                                    [Dia_chi] [nvarchar](4000) NULL,\r\n                                    [Bien_So] [nvarchar](500) NULL,\r\n                                    [Tel] [nvarchar](4000) NULL,\r\n	                                [isPublic] [bit] NULL CONSTRAINT [DF_DMLaixe_Xe_isPublic]  DEFAULT ((1)))";
                comm = new SqlCommand(sql, conn);
                comm.ExecuteNonQuery();
            }

            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Creates the fixed table DMChinhanh and rethrows any failure.
        /// </summary>
        public void createtbl_DMChinhanh(SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                // Uses the same columns as DMCtyGiaovan (Ma_dt, Ten_dt, mUser, Dia_chi, Dai_dien,
                // Tel, isPublic) under a different table name. Code that reads one can read the
                // other with only the table name changed.
                string sql = "CREATE TABLE [dbo].[DMChinhanh](\r\n	                                [ID] [int] IDENTITY(1,1) NOT NULL,\r\n	                                [Ma_dt] [nvarchar](50) NULL,\r\n	                                [Ten_dt] [nvarchar](4000) NULL,\r\n	                                [mUser] [nvarchar](50) NULL,\r\n                                    [Dia_chi] [nvarchar](4000) NULL,\r\n                                    [Dai_dien] [nvarchar](500) NULL,\r\n                                    [Tel] [nvarchar](4000) NULL,\r\n	                                [isPublic] [bit] NULL CONSTRAINT [DF_DMChinhanh_isPublic]  DEFAULT ((1)))";
                comm = new SqlCommand(sql, conn);
                comm.ExecuteNonQuery();
            }

            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Creates the fixed table AutoVAT_Cfg and rethrows any failure.
        /// </summary>
        public void createtbl_AutoVAT_Cfg(SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                // Thue_suat is decimal(10,1) and defaults to 10, so an omitted rate reads 10.0 and
                // a rate of 5.25 is stored as 5.3. Loai_VAT defaults to 0 and Tongdacothue to 1.
                // SO_TK and TEN_TK compare case-insensitively through their explicit collation.
                string sql = "CREATE TABLE [dbo].[AutoVAT_Cfg](\r\n	                                [ID] [int] IDENTITY(1,1) NOT NULL,\r\n	                                [SO_TK] [nvarchar](100) COLLATE SQL_Latin1_General_CP1_CI_AS NULL,\r\n                                    [TEN_TK] [nvarchar](4000) COLLATE SQL_Latin1_General_CP1_CI_AS NULL,\r\n                                    [Thue_suat] [decimal](10,1) DEFAULT ((10)),\r\n                                    [Loai_VAT] [int] DEFAULT ((0)),\r\n                                    [Tongdacothue] [bit] NULL CONSTRAINT [AutoVAT_Cfg_Tongdacothue]  DEFAULT ((1)),\r\n                                    [isPublic] [bit] NULL CONSTRAINT [AutoVAT_Cfg_isPublic]  DEFAULT ((1)))";
                comm = new SqlCommand(sql, conn);
                comm.ExecuteNonQuery();
            }

            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Creates the fixed table repTH_TK64 and rethrows any failure.
        /// </summary>
        public void createtbl_repTH_TK64(SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                // x is a bit flag that defaults to 1 through an unnamed default. STT and LOAI_BC
                // are nullable ints. SO_TK and TEN_COT compare case-insensitively because of their
                // explicit collation.
                string sql = "CREATE TABLE [dbo].[repTH_TK64](\r\n	                                [ID] [int] IDENTITY(1,1) NOT NULL,\r\n	                                [STT] [int] NULL,\r\n                                    [SO_TK] [nvarchar](100) COLLATE SQL_Latin1_General_CP1_CI_AS NULL,\r\n                                    [TEN_COT] [nvarchar](4000) COLLATE SQL_Latin1_General_CP1_CI_AS NULL,\r\n                                    [LOAI_BC] [int] NULL,\r\n                                    [x] [bit] DEFAULT ((1)),\r\n	                                [isPublic] [bit] NULL CONSTRAINT [SCfg_repTH_TK64_isPublic]  DEFAULT ((1)))";
                comm = new SqlCommand(sql, conn);
                comm.ExecuteNonQuery();
            }

            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Creates the fixed table DMNghiPhep and rethrows any failure.
        /// </summary>
        public void createtbl_DMNghiPhep(SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                // So_Ngay is an int stored independently of Tu_Ngay and Den_Ngay, so a writer must
                // fill it; Thang and Nam are likewise separate ints. The text columns use a
                // case-insensitive collation, so a lookup by Ma_NV ignores letter case.
                string sql = "CREATE TABLE [dbo].[DMNghiPhep](\r\n	                                    [ID] [int] IDENTITY(1,1) NOT NULL,\r\n	                                    [Ma_dt] [nvarchar](50) COLLATE SQL_Latin1_General_CP1_CI_AS NULL,\r\n	                                    [Ten_dt] [nvarchar](50) COLLATE SQL_Latin1_General_CP1_CI_AS NULL,\r\n	                                    [Ma_NV] [nvarchar](50) COLLATE SQL_Latin1_General_CP1_CI_AS NULL,\r\n	                                    [Loai_Nghi] [nvarchar](50) COLLATE SQL_Latin1_General_CP1_CI_AS NULL,\r\n	                                    [Tu_Ngay] [datetime] NULL,\r\n	                                    [Den_Ngay] [datetime] NULL,\r\n	                                    [So_Ngay] [int] NULL,\r\n	                                    [Thang] [int] NULL,\r\n	                                    [Nam] [int] NULL,\r\n	                                    [isPublic] bit  CONSTRAINT [DF_DMNghiPhep_isPublic] DEFAULT ((1)))";
                comm = new SqlCommand(sql, conn);
                comm.ExecuteNonQuery();
            }

            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Creates the fixed table DMDangKyCaLamViec and rethrows any failure.
        /// </summary>
        public void createtbl_DMDangKyCaLamViec(SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                // Pairs Ma_Ca with Ma_NV and Ten_NV. TG_Cham is text rather than a time type, so
                // any string of up to 50 characters is accepted.
                string sql = "CREATE TABLE [dbo].[DMDangKyCaLamViec](\r\n	                                [ID] [int] IDENTITY(1,1) NOT NULL,\r\n	                                [Ma_Ca] [nvarchar](50) COLLATE SQL_Latin1_General_CP1_CI_AS NULL,\r\n	                                [Ma_NV] [nvarchar](50) COLLATE SQL_Latin1_General_CP1_CI_AS NULL,\r\n	                                [Ten_NV] [nvarchar](100) COLLATE SQL_Latin1_General_CP1_CI_AS NULL,\r\n	                                [TG_Cham] [nvarchar](50) NULL,\r\n	                                [isPublic] [bit] NULL CONSTRAINT [DF_DMDangKyCaLamViec_isPublic]  DEFAULT ((1)))";
                comm = new SqlCommand(sql, conn);
                comm.ExecuteNonQuery();
            }

            catch (Exception ex)
            {
                throw;
            }
        }


        /// <summary>
        /// Creates the fixed table GioChamCong and rethrows any failure.
        /// </summary>
        public void createtbl_GioChamcong(SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                // All six time columns are NVARCHAR(50) NOT NULL, so an insert must supply each of
                // STimeM, SWorkM, ETimeM, STimeA, SWorkA and ETimeA. Being text, they are not
                // checked as times and sort as strings, so "9:00" sorts after "10:00".
                string sql = "CREATE TABLE [dbo].[GioChamCong](\r\n                                    ID INT primary key not null identity(1,1),\r\n                                    [STimeM] NVARCHAR(50) NOT NULL,\r\n                                    [SWorkM] NVARCHAR(50) NOT NULL,\r\n                                    [ETimeM] NVARCHAR(50) NOT NULL,\r\n                                    [STimeA] NVARCHAR(50) NOT NULL,\r\n                                    [SWorkA] NVARCHAR(50) NOT NULL,\r\n                                    [ETimeA] NVARCHAR(50) NOT NULL,\r\n                                    isPublic bit  CONSTRAINT [DF_GioChamCong_isPublic] DEFAULT ((1)))";
                comm = new SqlCommand(sql, conn);
                comm.ExecuteNonQuery();
            }

            catch (Exception ex)
            {
                throw;
            }
        }


        /// <summary>
        /// Creates the fixed table MayChamCong and rethrows any failure.
        /// </summary>
        public void createtbl_MayChamcong(SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                // Ma_DT, IP and Port are NOT NULL text, so an insert must give all three. Port is
                // text, so any string is accepted. Status is a nullable bit without a default.
                string sql = "CREATE TABLE [dbo].[MayChamCong](\r\n                                    ID INT primary key not null identity(1,1),\r\n                                    [Ma_DT] NVARCHAR(50) NOT NULL,\r\n                                    [IP] NVARCHAR(50) NOT NULL,\r\n                                    [Port] NVARCHAR(50) NOT NULL,\r\n                                    [Status] [bit] NULL,\r\n                                    isPublic bit  CONSTRAINT [DF_MayChamCong_isPublic] DEFAULT ((1)))";
                comm = new SqlCommand(sql, conn);
                comm.ExecuteNonQuery();
            }

            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Creates the fixed table LichSuMayCC and rethrows any failure.
        /// </summary>
        public void createtbl_LichSuMayCC(SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                // MaNV is limited to 9 characters, so a longer code is rejected with a truncation
                // error on insert. Buoi is a nullable int and NgayGio a datetime.
                string sql = "CREATE TABLE [dbo].[LichSuMayCC](\r\n                                    ID INT primary key not null identity(1,1),\r\n                                    [NgayGio] [datetime] NULL,\r\n                                    [MaNV] [nvarchar](9) NULL,\r\n                                    [Buoi] [int] NULL,\r\n                                    isPublic bit  CONSTRAINT [DF_LichSuMayCC_isPublic] DEFAULT ((1)))";
                comm = new SqlCommand(sql, conn);
                comm.ExecuteNonQuery();
            }

            catch (Exception ex)
            {
                throw;
            }
        }

        //tao bang danh muc Lai xe
        public void createtbl_DMLaixe(SqlConnection conn)
        {
            // Creates the fixed table DMLaixe and rethrows any failure.
            try
            {
                CommonFunctions.openConn(conn);
                // Bien_So and Ma_dt allow 250 characters and Ca allows 50. No uniqueness is
                // declared, so the same Ma_dt can appear on several rows.
                string sql = "CREATE TABLE [dbo].[DMLaixe](\r\n	                                    [ID] [int] IDENTITY(1,1) NOT NULL,\r\n	                                    [Bien_So] [nvarchar](250) NULL,\r\n                                        [Ma_dt] [nvarchar](250) NULL,\r\n	                                    [Ten_dt] [nvarchar](2000) NULL,\r\n	                                    [Tel] [nvarchar](50) NULL,\r\n	                                    [Dia_Chi] [nvarchar](2000) NULL,\r\n	                                    [Ca] [nvarchar](50) NULL,\r\n                                        [isPublic] [bit] NULL CONSTRAINT [DF_DMLaixe_isPublic]  DEFAULT ((1)))";
                comm = new SqlCommand(sql, conn);
                comm.ExecuteNonQuery();
            }

            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Creates the fixed table DMCaLamViec and rethrows any failure.
        /// </summary>
        public void createtbl_DMCaLamViec(SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                // Tu_Gio, Den_Gio, Bat_Dau_Cham and Gio_Het_Ca are varchar(5), wide enough for a
                // string such as "07:30". A value like "7:30:00" is too long and the insert fails.
                // SoLuongNV is a nullable int.
                string sql = "CREATE TABLE [dbo].[DMCaLamViec](\r\n	                                    [ID] [int] IDENTITY(1,1) NOT NULL,\r\n	                                    [Ma_Ca] [nvarchar](50) NULL,\r\n	                                    [Ten_Ca] [nvarchar](50) NULL,\r\n	                                    [Tu_Gio] [varchar](5) NULL,\r\n	                                    [Den_Gio] [varchar](5) NULL,\r\n	                                    [Bat_Dau_Cham] [varchar](5) NULL,\r\n	                                    [Gio_Het_Ca] [varchar](5) NULL,\r\n	                                    [SoLuongNV] [int] NULL,\r\n                                        [isPublic] [bit] NULL CONSTRAINT [DF_DMCaLamViec_isPublic]  DEFAULT ((1)))";
                comm = new SqlCommand(sql, conn);
                comm.ExecuteNonQuery();
            }

            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Creates the fixed table DMThuongPhat and rethrows any failure.
        /// </summary>
        public void createtbl_DMThuongPhat(SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                // SoTien is decimal(28,8), and Status, Thang, Nam and Buoi are ints. NgayThang is
                // a datetime stored independently of Thang and Nam. ChamCong is a nullable bit
                // without a default.
                string sql = "CREATE TABLE [dbo].[DMThuongPhat](\r\n                                     ID INT primary key not null identity(1,1),\r\n                                     [Ma_NV] [nvarchar](50) NULL,\r\n                                     [NoiDung] [nvarchar](500) NULL,\r\n                                     [SoTien] [decimal](28, 8) NULL,\r\n                                     [Status] [int] NULL,\r\n                                     [Thang] [int] NULL,\r\n                                     [Nam] [int] NULL,\r\n                                     [NgayThang] [datetime] NULL,\r\n                                     [ChamCong] [bit] NULL,\r\n                                     [Buoi] [int] NULL,\r\n                                     isPublic bit  CONSTRAINT [DF_DMThuongPhat_isPublic] DEFAULT ((1)))";
                comm = new SqlCommand(sql, conn);
                comm.ExecuteNonQuery();
            }

            catch (Exception ex)
            {
                throw;
            }
        }
        //tao bang danh muc  
        public void createtbl_DM(string table_name, SqlConnection conn)
        {
            // Creates a catalog table under the caller's name and rethrows any failure, including
            // an existing table of that name.
            try
            {
                CommonFunctions.openConn(conn);
                table_name = quoteName(table_name);
                string sql;
                // Ma_DT is unique and non-null, so inserting the same Ma_DT twice fails. With
                // table_name "DMX" the default constraint is DF_DMX_isPublic, so a second catalog
                // under another name gets its own constraint name.
                sql = "CREATE TABLE [dbo].[" + table_name + "](\r\n                                     ID INT primary key not null identity(1,1),\r\n                                     [Ma_Nhom] NVARCHAR(50),\r\n                                     [Ma_DT] NVARCHAR(50) NOT NULL UNIQUE NONCLUSTERED,\r\n                                     [Ten_DT] NVARCHAR(4000) NULL,\r\n                                     isPublic bit  CONSTRAINT [DF_" + table_name.ToString() + "_isPublic] DEFAULT ((1)))";
                comm = new SqlCommand(sql, conn);
                comm.ExecuteNonQuery();
            }

            catch (Exception ex)
            {
                throw;
            }
        }
        //tao bang danh muc ban nuoc giai khat
        public void createtbl_DMBANPV(string table_name, SqlConnection conn)
        {
            // Creates a table under the caller's name and rethrows any failure.
            try
            {
                CommonFunctions.openConn(conn);
                table_name = quoteName(table_name);
                string sql;
                // Unlike createtbl_DM, Ma_DT is nullable and not unique here. VTTop, VTLeft,
                // Width, Height, TThai, Tang and OID are ints, and TGIAN is a datetime. Phuphi is
                // decimal(25,8) while PhiPV is decimal(28,4).
                sql = "CREATE TABLE [dbo].[" + table_name + "](\r\n                                     ID INT primary key not null identity(1,1),\r\n                                     [Ma_Nhom] [nvarchar](50) NULL,\r\n                                     [Ma_DT] [nvarchar](50) NULL,\r\n                                     [Ten_DT] [nvarchar](4000) NULL,\r\n                                     [TThai] [int] NULL,\r\n                                     [VTTop] [int] NULL,\r\n                                     [VTLeft] [int] NULL,\r\n                                     [Tang] [int] NULL,\r\n                                     [TGIAN] [datetime] NULL,\r\n                                     [DAT] [nvarchar](50) NULL,\r\n                                     [Phuphi] decimal(25,8) NULL,\r\n                                     [OID] [int] NULL,\r\n                                     [PhiPV] [decimal](28, 4) NULL,\r\n                                     [Width] [int] NULL,\r\n                                     [Height] [int] NULL,\r\n                                     isPublic bit  CONSTRAINT [DF_" + table_name.ToString() + "_isPublic] DEFAULT ((1)))";
                comm = new SqlCommand(sql, conn);
                comm.ExecuteNonQuery();
            }

            catch (Exception ex)
            {
                throw;
            }
        }


        //tao bang cau hinh import
        public void createtbl_Import_cfg(string table_name, SqlConnection conn)
        {
            // Creates a table under the caller's name, then runs a stored procedure on the same
            // connection. Any failure of either step is rethrown.
            try
            {
                CommonFunctions.openConn(conn);
                table_name = quoteName(table_name);
                string sql;
                // Columns Ma_DT, Ten_DT, Cot_xls, ACT, Ghi_chu and LoaiDM are all nullable. ACT
                // has no default, so an omitted ACT stays NULL.
                sql = "CREATE TABLE [dbo].[" + table_name + "](\r\n                                    ID INT primary key not null identity(1,1),\r\n                                    [Ma_DT] NVARCHAR(50) NULL,\r\n                                    [Ten_DT] NVARCHAR(500) NULL,\r\n                                    [Cot_xls] NVARCHAR(500) NULL,\r\n                                    [ACT] bit NULL,\r\n                                    [Ghi_chu] [nvarchar](4000) NULL,\r\n                                    [LoaiDM] [int] NULL,\r\n                                    isPublic bit  CONSTRAINT [DF_" + table_name.ToString() + "_isPublic] DEFAULT ((1)))";
                comm = new SqlCommand(sql, conn);
                comm.ExecuteNonQuery();

                // The stored procedure runs only after the CREATE has succeeded; if the CREATE
                // throws, the procedure is never called. It is called without parameters, so the
                // table name chosen here is not passed to it.
                comm = new SqlCommand("proc_Import_cfg", conn);
                comm.CommandType = CommandType.StoredProcedure;
                // If the procedure fails, the table created above remains, because the two
                // commands run separately with no transaction around them.
                comm.ExecuteNonQuery();
            }

            catch (Exception ex)
            {
                throw;
            }
        }

        //TABLE BAO CAO
        public void createtbl_BT(string table_name, SqlConnection conn)
        {
            // Creates a table under the caller's name and rethrows any failure.
            try
            {
                CommonFunctions.openConn(conn);
                table_name = quoteName(table_name);
                string sql;
                // DM_ton, DM_cpk and TK are bits declared NULL without defaults, so an insert that
                // leaves them out stores NULL, not 0.
                sql = "CREATE TABLE [dbo].[" + table_name + "](\r\n                                    ID INT primary key not null identity(1,1),\r\n                                    [Ma_Nhom] [nvarchar](50) NULL,\r\n                                    [Ma_VT] [nvarchar](50) NULL,\r\n                                    [Ten_VT] [nvarchar](4000) NULL,\r\n                                    [DV_Tinh] [nvarchar](50) NULL,\r\n                                    [DM_ton] [bit] NULL,\r\n                                    [DM_cpk] [bit] NULL,\r\n                                    [TK] [bit] NULL,\r\n                                    isPublic bit  CONSTRAINT [DF_" + table_name.ToString() + "_isPublic] DEFAULT ((1)))";
                comm = new SqlCommand(sql, conn);
                comm.ExecuteNonQuery();
            }

            catch (Exception ex)
            {
                throw;
            }
        }

        //Bao cao tieng Anh
        public void createtbl_BTNH(string table_name, SqlConnection conn)
        {
            // Creates a table under the caller's name and rethrows any failure.
            try
            {
                CommonFunctions.openConn(conn);
                table_name = quoteName(table_name);
                string sql;
                // Level is an int. KCNO holds up to 50 characters while KCCO holds up to 155, so a
                // value that fits KCCO can be too long for KCNO.
                sql = "CREATE TABLE [dbo].[" + table_name + "](\r\n                                     ID INT primary key not null identity(1,1),\r\n                                     [Level] [INT] NULL, \r\n                                     [Loai] [nvarchar](50) NULL, \r\n                                     [Comment] [nvarchar](255) NULL, \r\n                                     [KCNO] [nvarchar](50) NULL, \r\n                                     [KCCO] [nvarchar](155) NULL, \r\n                                     [TKDC] [nvarchar](50) NULL, \r\n                                     isPublic bit  CONSTRAINT [DF_" + table_name.ToString() + "_isPublic] DEFAULT ((1)))";
                comm = new SqlCommand(sql, conn);
                comm.ExecuteNonQuery();
            }

            catch (Exception ex)
            {
                throw;
            }
        }

        //Bao cao BTKC
        public void createtbl_BTKC(string table_name, SqlConnection conn)
        {
            // Creates a table under the caller's name and rethrows any failure.
            try
            {
                CommonFunctions.openConn(conn);
                table_name = quoteName(table_name);
                string sql;
                // Muc is a nullable int. NOCO and KCNO are limited to 50 characters, SODUTK to
                // 255, KCCO to 155 and COMMENT to 2000.
                sql = "CREATE TABLE [dbo].[" + table_name + "](\r\n                                     ID INT primary key not null identity(1,1), \r\n                                     [Muc] [int] NULL, \r\n                                     [NOCO] [nvarchar](50) NULL,\r\n                                     [SODUTK] [nvarchar](255) NULL, \r\n                                     [COMMENT] [nvarchar](2000) NULL, \r\n                                     [KCNO] [nvarchar](50) NULL,\r\n                                     [KCCO] [nvarchar](155) NULL, \r\n                                     isPublic bit  CONSTRAINT [DF_" + table_name.ToString() + "_isPublic] DEFAULT ((1)))";
                comm = new SqlCommand(sql, conn);
                comm.ExecuteNonQuery();
            }

            catch (Exception ex)
            {
                throw;
            }
        }
        //tao bang danh muc KHÔNG VAT
        public void createtbl_DMKHONK(string table_name, SqlConnection conn)
        {
            // Creates a table under the caller's name and rethrows any failure.
            try
            {
                CommonFunctions.openConn(conn);
                table_name = quoteName(table_name);
                string sql;
                // Muc defaults to 1 through an unnamed default. Ty_le and Don_gia are
                // decimal(28,8), an exact type, so a rate entered as 0.1 is kept exactly rather
                // than as a binary approximation.
                sql = "CREATE TABLE [dbo].[" + table_name + "](\r\n                                     ID INT primary key not null identity(1,1), \r\n                                     [Muc] INT DEFAULT ((1)),\r\n                                     [SO_TK] NVARCHAR(50) NULL, \r\n                                     [Ten_TK] NVARCHAR(4000) NULL ,\r\n                                     [Ty_le] decimal(28,8), \r\n                                     [Don_gia]  decimal(28,8), \r\n                                     [Ghi_chu] NVARCHAR(4000) NULL, \r\n                                     [TK] NVARCHAR(50) NULL, \r\n                                     isPublic bit  CONSTRAINT [DF_" + table_name.ToString() + "_isPublic] DEFAULT ((1)))";
                comm = new SqlCommand(sql, conn);
                comm.ExecuteNonQuery();
            }

            catch (Exception ex)
            {
                throw;
            }
        }
        //tao bang danh muc LamGTGiandon
        public void createtbl_LamGTGiandon(SqlConnection conn)
        {
            // Creates the fixed table LamGTGiandon and rethrows any failure.
            try
            {
                CommonFunctions.openConn(conn);
                // So_Lan is an int stored beside TuNgay and DenNgay, none of which has a default.
                // Only isPublic defaults, to 1.
                string sql = "CREATE TABLE [dbo].[LamGTGiandon](\r\n	                                    [ID] [int] IDENTITY(1,1) NOT NULL,\r\n	                                    [Noi_Dung] [nvarchar](4000) NULL,\r\n	                                    [mUser] [nvarchar](50) NULL,\r\n	                                    [TuNgay] [datetime] NULL,\r\n	                                    [DenNgay] [datetime] NULL,\r\n	                                    [So_Lan] [int] NULL,\r\n	                                    [isPublic] [bit] NULL CONSTRAINT [DF_LamGTGiandon_isPublic]  DEFAULT ((1)))";
                comm = new SqlCommand(sql, conn);
                comm.ExecuteNonQuery();
            }

            catch (Exception ex)
            {
                throw;
            }
        }

        //tao table giang giathanh
        public void createtbl_DMGiathanhSP(string tablename, SqlConnection conn)
        {
            // Creates a table under the caller's name and rethrows any failure.
            try
            {
                CommonFunctions.openConn(conn);
                tablename = quoteName(tablename);
                string sql;
                // NgayDM defaults to getdate(), so a row inserted without it takes the server's
                // current date and time at insert, not the client's clock. Ma_CD comes after
                // isPublic in column order, which matters for inserts that give no column list.
                sql = "CREATE TABLE [dbo].[" + tablename + "](\r\n	                                    [ID] [int] IDENTITY(1,1) NOT NULL,\r\n	                                    [Ma_Nhom] [nvarchar](50),\r\n	                                    [Ma_VT] [nvarchar](50),\r\n	                                    [Ten_VT] [nvarchar](4000),\r\n	                                    [DV_Tinh] [nvarchar](50),\r\n	                                    [DM_ton] [bit] NULL,\r\n	                                    [DM_cpk] [bit] NULL,\r\n	                                    [TK] [nvarchar](50),\r\n	                                    [TK154] [nvarchar](50),\r\n	                                    [CT154] [nvarchar](50),\r\n                                        [Ma_dt] [nvarchar](200),\r\n                                        [Ten_dt] [nvarchar](4000),\r\n                                        [NgayDM] [datetime] NULL CONSTRAINT [DF_" + tablename + "_NgayDM]  DEFAULT (getdate()),\r\n	                                    [isPublic] [bit] NULL CONSTRAINT [DF_" + tablename + "_isPublic]  DEFAULT ((1)),\r\n                                        [Ma_CD] [nvarchar](50))";
                comm = new SqlCommand(sql, conn);
                comm.ExecuteNonQuery();
            }

            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Creates a table under the caller's name and rethrows any failure.
        /// </summary>
        public void createtbl_DM_TKLT(string table_name, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                table_name = quoteName(table_name);
                string sql;
                // Holds only SO_TK besides ID and isPublic, with no uniqueness on SO_TK, so the
                // same account can be listed twice.
                sql = "CREATE TABLE [dbo].[" + table_name + "](\r\n                                     ID INT primary key not null identity(1,1),\r\n                                     [SO_TK] NVARCHAR(50) NULL,\r\n                                     isPublic bit  CONSTRAINT [DF_" + table_name.ToString() + "_isPublic] DEFAULT ((1)))";
                comm = new SqlCommand(sql, conn);
                comm.ExecuteNonQuery();
            }

            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Creates a table under the caller's name and rethrows any failure.
        /// </summary>
        public void createtbl_AUTO(string table_name, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                table_name = quoteName(table_name);
                string sql;
                // Holds the same columns as AutoCC, without the explicit collation, under the
                // caller's name. Here Tyle_PB defaults to 100 and KHThang to 0, both
                // decimal(18,4), whereas AutoTS and AutoCC default Tyle_PB to 0.
                sql = "CREATE TABLE [dbo].[" + table_name + "](\r\n                                     ID INT primary key not null identity(1,1) ,\r\n                                     [Muc] [int] NULL ,\r\n                                     [So_TK] [nvarchar](10) NULL ,\r\n                                     [Ma_VT] [nvarchar](30) NULL ,\r\n                                     [Ten_VT] [nvarchar](4000) NULL ,\r\n                                     [LoaiKH] [nvarchar](10) NULL ,\r\n                                     [TK_CO] [nvarchar](10) NULL ,\r\n                                     [TK_NO] [nvarchar](10) NULL ,\r\n                                     [Ma_DT] [nvarchar](30) NULL ,\r\n                                     [Ten_DT] [nvarchar](4000) NULL ,\r\n                                     [Ma_nhom] [nvarchar](30) NULL ,\r\n                                     [NgayBD] [datetime] NULL ,\r\n                                     [Tyle_PB] decimal(18,4) default(100), \r\n                                     [KHThang] decimal(18,4) default(0), \r\n                                     [NgayKT] [datetime] NULL, \r\n                                     isPublic bit  CONSTRAINT [DF_" + table_name.ToString() + "_isPublic] DEFAULT ((1)))";
                comm = new SqlCommand(sql, conn);
                comm.ExecuteNonQuery();
            }

            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Creates a table under the caller's name and rethrows any failure.
        /// </summary>
        public void createtbl_DMKMai(string table_name, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                table_name = quoteName(table_name);
                string sql;
                // SL1 and SL2 are decimal(28,8), and FDate and TDate give a period for each row.
                // Nothing makes FDate come before TDate.
                sql = "CREATE TABLE [dbo].[" + table_name + "](\r\n                                     ID INT primary key not null identity(1,1), \r\n                                     [Ma_VT] NVARCHAR(50) NULL, \r\n                                     [Ten_VT] NVARCHAR(4000) NULL, \r\n                                     [SL1] decimal(28,8), \r\n                                     [SL2]  decimal(28,8), \r\n                                     [FDate] DATETIME, \r\n                                     [TDate] DATETIME, \r\n                                     isPublic bit  CONSTRAINT [DF_" + table_name.ToString() + "_isPublic] DEFAULT ((1)))";
                comm = new SqlCommand(sql, conn);
                comm.ExecuteNonQuery();
            }

            catch (Exception ex)
            {
                throw;
            }
        }

        //Nhahang
        public void createtbl_DMNhahang(string table_name, SqlConnection conn)
        {
            // Creates a table under the caller's name and rethrows any failure.
            try
            {
                CommonFunctions.openConn(conn);
                table_name = quoteName(table_name);
                string sql;
                // Holds the createtbl_DMGiathanhSP columns up to CT154, without Ma_dt, Ten_dt,
                // NgayDM and Ma_CD. DM_ton and DM_cpk are bits without defaults.
                sql = "CREATE TABLE [dbo].[" + table_name + "](\r\n                                     ID INT primary key not null identity(1,1),\r\n                                     [Ma_Nhom] NVARCHAR(50) NULL, \r\n                                     [Ma_VT] NVARCHAR(50) NULL,\r\n                                     [Ten_VT] NVARCHAR(4000) NULL,\r\n                                     [DV_Tinh] NVARCHAR(50) NULL,\r\n                                     [DM_ton] bit,\r\n                                     [DM_cpk] bit,\r\n                                     [TK] NVARCHAR(50) NULL,\r\n                                     [TK154] NVARCHAR(50) NULL,\r\n                                     [CT154] NVARCHAR(50) NULL,\r\n                                     [isPublic] bit  CONSTRAINT [DF_" + table_name.ToString() + "_isPublic] DEFAULT ((1)))";
                comm = new SqlCommand(sql, conn);
                comm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        //tao bang danh mUc phong hat
        public void createtbl_DMPhonghat(string table_name, SqlConnection conn)
        {
            // Creates a table under the caller's name and rethrows any failure.
            try
            {
                CommonFunctions.openConn(conn);
                table_name = quoteName(table_name);
                string sql;
                // Holds Ma_Nhom, Ma_VT, Ten_VT, Don_gia at decimal(28,8) and Ghi_chu. Ma_VT is
                // nullable and not unique.
                sql = "CREATE TABLE [dbo].[" + table_name + "](\r\n                                     ID INT primary key not null identity(1,1),\r\n                                     [Ma_Nhom] NVARCHAR(50) NULL,\r\n                                     [Ma_VT] NVARCHAR(50) NULL,\r\n                                     [Ten_VT] NVARCHAR(4000) NULL,\r\n                                     [Don_gia] decimal(28,8),\r\n                                     [Ghi_chu] NVARCHAR(4000) NULL,\r\n                                     [isPublic] bit  CONSTRAINT [DF_" + table_name.ToString() + "_isPublic] DEFAULT ((1)))";
                comm = new SqlCommand(sql, conn);
                comm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Creates the fixed table DMPhongban and rethrows any failure.
        /// </summary>
        public void createtbl_DMPhongban(SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                // Ma_Nhom, Ma_dt and Ten_dt are all nullable and none is unique. Under a
                // case-insensitive database collation this targets the same table as
                // createTableNhom("DMPHONGBAN"), so whichever runs first fixes the layout, and the
                // other then fails because the table exists.
                string sql = "CREATE TABLE [dbo].[DMPhongban](\r\n                                     ID INT primary key not null identity(1,1),\r\n                                     [Ma_Nhom] NVARCHAR(50) NULL,\r\n                                     [Ma_dt] NVARCHAR(50) NULL,\r\n                                     [Ten_dt] NVARCHAR(4000) NULL,\r\n                                     [isPublic] bit  CONSTRAINT [DF_DMPhongban_isPublic] DEFAULT ((1)))";
                comm = new SqlCommand(sql, conn);
                comm.ExecuteNonQuery();
            }

            catch (Exception ex)
            {
                throw;
            }
        }
        //tao bang danh mục bankthxk
        public void createtbl_DMThanhtoan(string table_name, SqlConnection conn)
        {
            // Creates a table under the caller's name and rethrows any failure.
            try
            {
                CommonFunctions.openConn(conn);
                table_name = quoteName(table_name);
                string sql;
                // Ma_Nhom holds at most 20 characters, and Quanly and SO_TK at most 10, so longer
                // values are rejected on insert. SCODE allows 50.
                sql = "CREATE TABLE [dbo].[" + table_name + "](\r\n                                     ID INT primary key not null identity(1,1),\r\n                                     [Ma_Nhom] [nvarchar](20) NULL, \r\n                                     [Ten_Nhom] [nvarchar](500) NULL, \r\n                                     [Quanly] [nvarchar](10) NULL, \r\n                                     [SO_TK] [nvarchar](10) NULL, \r\n                                     [SCODE] [nvarchar](50) NULL, \r\n                                     [isPublic] bit  CONSTRAINT [DF_" + table_name.ToString() + "_isPublic] DEFAULT ((1)))";
                comm = new SqlCommand(sql, conn);
                comm.ExecuteNonQuery();
            }

            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Creates a table under the caller's name and rethrows any failure.
        /// </summary>
        public void createtbl_DMTon(string table_name, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                table_name = quoteName(table_name);
                string sql;
                // DM_Ton, DM_Max, GMax and STHang are decimal(28,8). Heso_thanh and Heso_hop are
                // decimal(18,8), leaving 10 digits before the point, so 12345678901 does not fit.
                // CPhep is a bit with no default.
                sql = "CREATE TABLE [dbo].[" + table_name + "](\r\n                                     ID INT primary key not null identity(1,1),\r\n                                     [Ma_Nhom] NVARCHAR(50) NULL,\r\n                                     [Ma_VT] NVARCHAR(50) NULL,\r\n                                     [Ten_VT] NVARCHAR(4000) NULL,\r\n                                     [DV_Tinh] NVARCHAR(50) NULL,\r\n                                     [DM_Ton] decimal(28,8),\r\n                                     [TK] NVARCHAR(10) NULL,\r\n                                     [DM_Max] decimal(28,8),\r\n                                     [CPhep] bit,\r\n                                     [GMax] decimal(28,8),\r\n                                     [STHang] decimal(28,8),\r\n                                     [Heso_thanh] decimal(18,8),\r\n                                     [Heso_hop] decimal(18,8),\r\n                                     [isPublic] bit  CONSTRAINT [DF_" + table_name.ToString() + "_isPublic] DEFAULT ((1)))";
                comm = new SqlCommand(sql, conn);
                comm.ExecuteNonQuery();
            }

            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Creates a table under the caller's name and rethrows any failure.
        /// </summary>
        public void createtbl_NhomBanPV(string table_name, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                table_name = quoteName(table_name);
                string sql;
                // IdCha and Nam default to 0 through unnamed defaults, so a group inserted without
                // a parent has IdCha 0. Ten_Nhom is limited to 50 characters.
                sql = "CREATE TABLE [dbo].[" + table_name + "]\r\n                                    (ID INT primary key not null identity(1,1),\r\n                                    [Ma_Nhom] NVARCHAR(50) NULL,\r\n                                    [Ten_Nhom] NVARCHAR(50) NULL,\r\n                                    [Quanly] NVARCHAR(4000) NULL,\r\n                                    [BG] NVARCHAR(4000) NULL,\r\n                                    [IdCha] [int] default (0),\r\n                                    [Nam] [int] default (0),\r\n                                    [isPublic] bit  CONSTRAINT [DF_" + table_name.ToString() + "_isPublic] DEFAULT ((1)))";
                comm = new SqlCommand(sql, conn);
                comm.ExecuteNonQuery();
            }

            catch (Exception ex)
            {
                throw;
            }
        }
        //tao bang danh muc khach hang, nha cung cap
        public void createtbl_DSKH(string table_name, SqlConnection conn)
        {
            // Creates a table under the caller's name and rethrows any failure.
            try
            {
                CommonFunctions.openConn(conn);
                table_name = quoteName(table_name);
                string sql;
                // Ma_dt is NOT NULL and unique, so each code appears once. TEL and Fax allow 20
                // characters and Email 50, so longer values fail on insert. LoaiNhom is a nullable
                // int with no default.
                sql = "CREATE TABLE [dbo].[" + table_name + "]\r\n                                     (\r\n                                          ID INT primary key not null identity(1,1),\r\n                                          [Ma_Nhom] [nvarchar](50) NULL,\r\n                                          [Ma_dt] [nvarchar](50) NOT NULL UNIQUE NONCLUSTERED,\r\n                                          [Ten_dt] [nvarchar](4000) NULL,\r\n                                          [DCP] [nvarchar](4000) NULL,\r\n                                          [DCTTP] [nvarchar](4000) NULL,\r\n                                          [DCQH] [nvarchar](4000) NULL,\r\n                                          [TEL] [nvarchar](20) NULL,\r\n                                          [Fax] [nvarchar](20) NULL,\r\n                                          [Email] [nvarchar](50) NULL,\r\n                                          [Lanhdao] [nvarchar](255) NULL,\r\n                                          [Lienhe] [nvarchar](4000) NULL,\r\n                                          [TKSo] [nvarchar](100) NULL,\r\n                                          [NHang] [nvarchar](4000) NULL,\r\n                                          [MST] [nvarchar](100) NULL,\r\n                                          [Ghichu] [nvarchar](4000) NULL,\r\n                                          [Lido] [nvarchar](4000) NULL,\r\n                                          [LoaiNhom] [int] NULL,\r\n                                          [isPublic] bit  CONSTRAINT [DF_" + table_name.ToString() + "_isPublic] DEFAULT ((1)))";
                comm = new SqlCommand(sql, conn);
                comm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Creates a table under the caller's name and rethrows any failure.
        /// </summary>
        public void createtbl_PRIV_RP_CFG(string table_name, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                table_name = quoteName(table_name);
                string sql;
                // Start_Cell, End_Cell and Title_Cell are text columns, so the values are stored
                // as strings with no format check. Loai is a nullable bit without a default.
                sql = "CREATE TABLE [dbo].[" + table_name + "](\r\n                                     ID INT primary key not null identity(1,1),\r\n                                     [Rp_name] NVARCHAR(4000) NULL,\r\n                                     [Path] NVARCHAR(4000) NULL,\r\n                                     [Start_Cell] NVARCHAR(4000) NULL,\r\n                                     [End_Cell] NVARCHAR(4000) NULL,\r\n                                     [Title_Cell] NVARCHAR(4000) NULL,\r\n                                     [Loai] bit,\r\n                                     [isPublic] bit  CONSTRAINT [DF_" + table_name.ToString() + "_isPublic] DEFAULT ((1)))";
                comm = new SqlCommand(sql, conn);
                comm.ExecuteNonQuery();
            }

            catch (Exception ex)
            {
                throw;
            }
        }

        //tao bang danh muc tai san
        public void createtbl_NguonVon(string table_name, SqlConnection conn)
        {
            // Creates a table under the caller's name and rethrows any failure.
            try
            {
                CommonFunctions.openConn(conn);
                table_name = quoteName(table_name);
                string sql;
                // Ma_ts and Nguonvon are free text, and Thanhtien is decimal(25,8). No constraint
                // links Ma_ts to another table.
                sql = "CREATE TABLE [dbo].[" + table_name + "](\r\n                                     ID INT primary key not null identity(1,1), \r\n                                     [Ma_ts] NVARCHAR(50) NULL ,\r\n                                     [Nguonvon] NVARCHAR(4000) NULL ,\r\n                                     [Thanhtien] decimal(25,8) NULL, \r\n                                     [isPublic] bit  CONSTRAINT [DF_" + table_name.ToString() + "_isPublic] DEFAULT ((1)))";
                comm = new SqlCommand(sql, conn);
                comm.ExecuteNonQuery();
            }

            catch (Exception ex)
            {
                throw;
            }
        }        
        /// <summary>
        /// Creates the fixed table DMLuongSX and rethrows any failure.
        /// </summary>
        public void createTableDMLuongSX(SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                // The local comm hides the shared field. Ma_dt is limited to 25 characters,
                // shorter than the 50 used by most tables here, so a 30-character code that fits
                // elsewhere is rejected in this table.
                SqlCommand comm = new SqlCommand("CREATE TABLE [dbo].[DMLuongSX](\r\n                        [ID] INT primary key not null identity(1,1),\r\n	                    [Ma_dt] [nvarchar](25) NULL,\r\n	                    [Ten_dt] [nvarchar](250) NULL,\r\n	                    [DV_tinh] [nvarchar](50) NULL,\r\n	                    [Don_gia] [decimal](25, 8) NULL,\r\n	                    [isPublic] bit  CONSTRAINT [DF_DMLuongSX_isPublic] DEFAULT ((1)))", conn);
                comm.ExecuteNonQuery();
            }

            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Creates the fixed table CTLuongSX and rethrows any failure.
        /// </summary>
        public void createTableCTLuongSX(SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                // LOAI is the only NOT NULL column besides ID, so every insert must supply it.
                // Thanh_tien is stored rather than derived, so the schema does not check it
                // against So_luong times Don_gia: 3 × 2.5 stored as 8 is accepted.
                SqlCommand comm = new SqlCommand("CREATE TABLE [dbo].[CTLuongSX](\r\n                        [ID] INT primary key not null identity(1,1),\r\n                        [LOAI] [int] NOT NULL,\r\n	                    [Ma_dt] [nvarchar](25) NULL,\r\n	                    [Ten_dt] [nvarchar](250) NULL,\r\n	                    [DV_tinh] [nvarchar](50) NULL,\r\n                        [Ma_bp] [nvarchar](50) NULL,\r\n	                    [Don_gia] [decimal](25, 8) NULL,\r\n                        [So_luong] [decimal](25, 8) NULL,\r\n                        [Thanh_tien] [decimal](25, 8) NULL,\r\n	                    [isPublic] bit  CONSTRAINT [DF_CTLuongSX_isPublic] DEFAULT ((1)))", conn);
                comm.ExecuteNonQuery();
            }

            catch (Exception ex)
            {
                throw;
            }
        }
        //tao bang danh muc nhan vien
        public void createtbl_DMNhanvien(string table_name, SqlConnection conn)
        {
            // Creates a table under the caller's name and rethrows any failure.
            try
            {
                CommonFunctions.openConn(conn);
                table_name = quoteName(table_name);
                string sql;
                // LuongCB, LuongTN, Phucap and LuongBH are decimal(18,4), which allows 14 digits
                // before the point. Gioi_tinh, BHXH and Trang_thai are nullable bits without
                // defaults. Ma_dt is not unique.
                sql = "CREATE TABLE [dbo].[" + table_name + "](\r\n                                     ID INT primary key not null identity(1,1), \r\n                                     [Nhom] NVARCHAR(50) NULL,\r\n                                     [Ma_dt] NVARCHAR(50) NULL, \r\n                                     [Ten_dt] NVARCHAR(100) NULL, \r\n                                     [Ngay_sinh] datetime, \r\n                                     [Gioi_tinh] bit, \r\n                                     [Que_quan] NVARCHAR(4000) NULL, \r\n                                     [Dia_chi] NVARCHAR(4000) NULL, \r\n                                     [Dien_thoai] NVARCHAR(100) NULL, \r\n                                     [Trinh_do] NVARCHAR(500) NULL, \r\n                                     [Ngay_LV] Datetime, \r\n                                     [Chuc_vu] NVARCHAR(100) NULL, \r\n                                     [LuongCB] Decimal(18,4), \r\n                                     [LuongTN] Decimal(18,4), \r\n                                     [Phucap] Decimal(18,4), \r\n                                     [BHXH] bit, \r\n                                     [Trang_thai] bit, \r\n                                     [LuongBH] Decimal(18,4), \r\n                                     [Email] NVARCHAR(100) NULL, \r\n                                     [isPublic] bit  CONSTRAINT [DF_" + table_name.ToString() + "_isPublic] DEFAULT ((1)))";
                comm = new SqlCommand(sql, conn);
                comm.ExecuteNonQuery();
            }

            catch (Exception ex)
            {
                throw;
            }
        }

        public void createtbl_QDHoadon(string table_name, SqlConnection conn)
        {
            // Creates a table under the caller's name and rethrows any failure.
            try
            {
                CommonFunctions.openConn(conn);
                table_name = quoteName(table_name);
                string sql;
                // NgayQD, NgayAD and NgayHL are independent datetime columns. SoQD holds up to 50
                // characters.
                sql = "CREATE TABLE [dbo].[" + table_name + "](\r\n                                     ID INT primary key not null identity(1,1),\r\n                                     [NgayQD] datetime,\r\n                                     [TenCTy] NVARCHAR(4000) NULL,\r\n                                     [GiamDoc] NVARCHAR(100) NULL, \r\n                                     [DKKD] NVARCHAR(100) NULL, \r\n                                     [Bophan] NVARCHAR(4000) NULL, \r\n                                     [NgayAD] Datetime, \r\n                                     [NgayHL] Datetime, \r\n                                     [CQThue] NVARCHAR(4000) NULL, \r\n                                     [SoQD] NVARCHAR(50) NULL, \r\n                                     [isPublic] bit  CONSTRAINT [DF_" + table_name.ToString() + "_isPublic] DEFAULT ((1)))";
                comm = new SqlCommand(sql, conn);
                comm.ExecuteNonQuery();
            }

            catch (Exception ex)
            {
                throw;
            }
        }

        //tao config TNCN
        public void createtbl_TNCNCFG(SqlConnection conn)
        {
            // Creates the fixed table SCfg_TNCN and rethrows any failure.
            try
            {
                CommonFunctions.openConn(conn);
                // The leading space in the statement is ignored by SQL Server. DM and M1 to M7 are
                // decimal(28,8) values stored on each Ngay row; nothing orders them or limits
                // their range.
                string sql = " CREATE TABLE [dbo].[SCfg_TNCN](\r\n                                        [ID] [INT]  PRIMARY KEY IDENTITY(1,1) NOT NULL,\r\n                                        [Ngay] [Datetime],\r\n                                        [DM] [decimal](28, 8) NULL,                                        \r\n                                        [M1] [decimal](28, 8) NULL,\r\n                                        [M2] [decimal](28, 8) NULL,\r\n                                        [M3] [decimal](28, 8) NULL,\r\n                                        [M4] [decimal](28, 8) NULL,\r\n                                        [M5] [decimal](28, 8) NULL,\r\n                                        [M6] [decimal](28, 8) NULL,\r\n                                        [M7] [decimal](28, 8) NULL,\r\n                                        [isPublic] [bit] NULL CONSTRAINT [DF_SCfg_TNCN_isPublic]  DEFAULT ((1)))";
                comm = new SqlCommand(sql, conn);
                comm.ExecuteNonQuery();
            }

            catch (Exception ex)
            {
                throw;
            }
        }
        //tao bang cau hinh luong
        public void createtbl_LuongCFG(string table_name, SqlConnection conn)
        {
            // Creates a table under the caller's name and rethrows any failure.
            try
            {
                CommonFunctions.openConn(conn);
                table_name = quoteName(table_name);
                string sql;
                // Each row pairs a label Muc with an amount Tien at decimal(28,8) and a code MA.
                // MA is not unique, so a lookup by MA can return several rows.
                sql = " CREATE TABLE [dbo].[" + table_name + "]( \r\n                                     ID INT primary key not null identity(1,1), \r\n                                     [Muc] [nvarchar](500) NULL, \r\n                                     [Tien] [decimal](28, 8) NULL, \r\n                                     [MA] [nvarchar](50) NULL, \r\n                                     [isPublic] [bit] NULL CONSTRAINT [DF_" + table_name + "_isPublic]  DEFAULT ((1))) ";
                comm = new SqlCommand(sql, conn);
                comm.ExecuteNonQuery();
            }

            catch (Exception ex)
            {
                throw;
            }
        }

        public void createtbl_SCfg_Phat(SqlConnection conn)
        {
            // Creates the fixed table SCfg_Phat and rethrows any failure.
            try
            {
                CommonFunctions.openConn(conn);
                string sql;
                // Adds TuPhut, DenPhut and TienPhat as ints to the LuongCFG layout, so TienPhat
                // holds whole amounts only, unlike Tien at decimal(28,8).
                sql = " CREATE TABLE [dbo].[SCfg_Phat](\r\n                                      ID INT primary key not null identity(1,1),\r\n                                      [Muc] [nvarchar](500) NULL,\r\n                                      [Tien] [decimal](28, 8) NULL,\r\n                                      [MA] [nvarchar](50) NULL,\r\n                                      [TuPhut] [int], \r\n                                      [DenPhut] [int], \r\n                                      [TienPhat] [int], \r\n                                      [isPublic] [bit] NULL CONSTRAINT [DF_SCfg_Phat_isPublic] DEFAULT ((1))) ";
                comm = new SqlCommand(sql, conn);
                comm.ExecuteNonQuery();
            }

            catch (Exception ex)
            {
                throw;
            }
        }

        //Tao table Luu cau hinh
        public void createtbl_LuuCfg(string table_name, SqlConnection conn)
        {
            // Creates a table under the caller's name and rethrows any failure.
            try
            {
                CommonFunctions.openConn(conn);
                // Cot and Hang are real, a 4-byte floating type, so their values are approximate.
                // Cell_V and Cell_P hold up to 4000 characters each.
                table_name = quoteName(table_name);
                // The primary key is declared explicitly as clustered on [ID], its constraint
                // named after the table.
                string sql = "CREATE TABLE [dbo].[" + table_name + "](\r\n                                                    [ID] [int] IDENTITY(1,1) NOT NULL,\r\n                                                    [Cot] [real] NULL,\r\n                                                    [Hang] [real] NULL,\r\n                                                    [Cell_V] [nvarchar](4000) NULL,\r\n                                                    [Cell_P] [nvarchar](4000) NULL,\r\n                                                    CONSTRAINT [PK_" + table_name + "] PRIMARY KEY CLUSTERED ([ID] ASC) WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, \r\n                                                    IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]) ON [PRIMARY]";
                comm = new SqlCommand(sql, conn);
                comm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        public void createtbl_SalaryCfg(string table_name, SqlConnection conn)
        {
            // Creates a table under the caller's name and rethrows any failure.
            try
            {
                CommonFunctions.openConn(conn);
                table_name = quoteName(table_name);
                string sql;
                // Cty defaults to 0 and isPublic to 1, each through a constraint named after the
                // table. TK_NO and TK_CO are limited to 10 characters, and UT is a nullable int.
                sql = "CREATE TABLE [dbo].[" + table_name + "](\r\n                                     ID INT primary key not null identity(1,1),\r\n                                     [Code] NVARCHAR(50) NULL,\r\n                                     [TK_NO] NVARCHAR(10) NULL,\r\n                                     [TK_CO] NVARCHAR(10) NULL,\r\n                                     [CT] bit,\r\n                                     [Ghichu] NVARCHAR(4000) NULL,\r\n                                     [Nhom] NVARCHAR(50) NULL,\r\n                                     [UT] int,\r\n                                     [Cty] bit CONSTRAINT [DF_" + table_name.ToString() + "_cty] DEFAULT ((0)),\r\n                                     [isPublic] bit  CONSTRAINT [DF_" + table_name.ToString() + "_isPublic] DEFAULT ((1)))";
                comm = new SqlCommand(sql, conn);
                comm.ExecuteNonQuery();
            }

            catch (Exception ex)
            {
                throw;
            }
        }

        public void createtbl_TB_PHHoadon(string table_name, SqlConnection conn)
        {
            // Creates a table under the caller's name and rethrows any failure.
            try
            {
                CommonFunctions.openConn(conn);
                table_name = quoteName(table_name);
                string sql;
                // isPhathanh has an unnamed default of 0, so SQL Server generates its constraint
                // name and several tables of this layout need no name change for it. STT is a
                // plain int with no automatic numbering.
                sql = "CREATE TABLE [dbo].[" + table_name + "](\r\n                                     ID INT primary key not null identity(1,1),\r\n                                     [STT] int,\r\n                                     [TenCTy] NVARCHAR(4000) NULL,\r\n                                     [Noi_dung] NVARCHAR(4000) NULL,\r\n                                     [NgayPH] datetime,\r\n                                     [Nguoiky] NVARCHAR(100) NULL,\r\n                                     [Chucvu] NVARCHAR(100) NULL,\r\n                                     [isPhathanh] bit  DEFAULT ((0)),\r\n                                     [isPublic] bit  CONSTRAINT [DF_" + table_name.ToString() + "_isPublic] DEFAULT ((1)))";
                comm = new SqlCommand(sql, conn);
                comm.ExecuteNonQuery();
            }

            catch (Exception ex)
            {
                throw;
            }
        }

        public void createtbl_HDKT(string table_name, SqlConnection conn)
        {
            // Creates a table under the caller's name and rethrows any failure.
            try
            {
                CommonFunctions.openConn(conn);
                table_name = quoteName(table_name);
                string sql;
                // Thanhtien, DaTToan and GTQToan are decimal(25,8) columns stored side by side.
                // The schema does not relate them, so a writer must keep any balance between them.
                // TThai and LoaiHD are nullable bits.
                sql = "CREATE TABLE [dbo].[" + table_name + "](\r\n                                     ID INT primary key not null identity(1,1),\r\n                                     [Ma] [nvarchar](50) NULL,[LoaiGS] [nvarchar](50) NULL,\r\n                                     [Ma_dt] [nvarchar](50) NULL,[Ten_dt] [nvarchar](4000) NULL,\r\n                                     [NgayHD] [datetime] NULL,[Thanhtien] [decimal](25, 8) NULL,\r\n                                     [TThai] [bit] NULL,[NgayTL] [datetime] NULL,\r\n                                     [Note] [nvarchar](4000) NULL,[Noidung] [nvarchar](4000) NULL,\r\n                                     [TK] [nvarchar](50) NULL,[DaTToan] [decimal](25, 8) NULL,\r\n                                     [Ma_Nhom] [nvarchar](50) NULL,[NgayTT] [datetime] NULL,\r\n                                     [GTQToan] [decimal](25, 8) NULL,[Lido] [nvarchar](4000) NULL,\r\n                                     [LoaiHD] [bit] NULL,\r\n                                     [isPublic] bit  CONSTRAINT [DF_" + table_name.ToString() + "_isPublic] DEFAULT ((1)))";
                comm = new SqlCommand(sql, conn);
                comm.ExecuteNonQuery();
            }

            catch (Exception ex)
            {
                throw;
            }
        }

        //Tao table TimeSheet
        public void createtbl_TimeSheet123(string table_name, SqlConnection conn)
        {
            // openConn is called here, outside the try, and again inside it. A failure on this
            // first call reaches the caller without passing through the catch.
            CommonFunctions.openConn(conn);
            try
            {
                CommonFunctions.openConn(conn);
                table_name = quoteName(table_name);
                string sql;
                // N1 to N31 are NVARCHAR(10), one per day number, with Ky, Nhom and Thang as text.
                // Thang is nvarchar(100), so it compares as a string: "10" sorts before "9".
                sql = "CREATE TABLE [dbo].[" + table_name + "](\r\n                                    ID INT primary key not null identity(1,1),\r\n                                    [Ma_DT] NVARCHAR(50) NULL,\r\n                                    [Ten_DT] NVARCHAR(100) NULL,\r\n                                    [Ky] NVARCHAR(100) NULL,\r\n                                    [N1] NVARCHAR(10) NULL,\r\n                                    [N2] NVARCHAR(10) NULL,\r\n                                    [N3] NVARCHAR(10) NULL,\r\n                                    [N4] NVARCHAR(10) NULL,\r\n                                    [N5] NVARCHAR(10) NULL,\r\n                                    [N6] NVARCHAR(10) NULL,\r\n                                    [N7] NVARCHAR(10) NULL,\r\n                                    [N8] NVARCHAR(10) NULL,\r\n                                    [N9] NVARCHAR(10) NULL,\r\n                                    [N10] NVARCHAR(10) NULL,\r\n                                    [N11] NVARCHAR(10) NULL,\r\n                                    [N12] NVARCHAR(10) NULL,\r\n                                    [N13] NVARCHAR(10) NULL,\r\n                                    [N14] NVARCHAR(10) NULL,\r\n                                    [N15] NVARCHAR(10) NULL,\r\n                                    [N16] NVARCHAR(10) NULL,\r\n                                    [N17] NVARCHAR(10) NULL,\r\n                                    [N18] NVARCHAR(10) NULL,\r\n                                    [N19] NVARCHAR(10) NULL,\r\n                                    [N20] NVARCHAR(10) NULL,\r\n                                    [N21] NVARCHAR(10) NULL,\r\n                                    [N22] NVARCHAR(10) NULL,\r\n                                    [N23] NVARCHAR(10) NULL,\r\n                                    [N24] NVARCHAR(10) NULL,\r\n                                    [N25] NVARCHAR(10) NULL,\r\n                                    [N26] NVARCHAR(10) NULL,\r\n                                    [N27] NVARCHAR(10) NULL,\r\n                                    [N28] NVARCHAR(10) NULL,\r\n                                    [N29] NVARCHAR(10) NULL,\r\n                                    [N30] NVARCHAR(10) NULL,\r\n                                    [N31] NVARCHAR(10) NULL,\r\n                                    [Nhom] NVARCHAR(50) NULL,\r\n                                    [Thang] NVARCHAR(100) NULL,\r\n                                    [isPublic] bit  CONSTRAINT [DF_" + table_name.ToString() + "_isPublic] DEFAULT ((1)))";
                comm = new SqlCommand(sql, conn);
                comm.ExecuteNonQuery();
            }

            catch (Exception ex)
            {
                throw;
            }
        }

        //tao bang cau hinh Voucher
        public void createtbl_Vconfig(string table_name, SqlConnection conn)
        {
            // Creates a table under the caller's name and rethrows any failure.
            try
            {
                CommonFunctions.openConn(conn);
                table_name = quoteName(table_name);
                string sql;
                // Hinhnen and Logo are image columns. Their flags isHinhnen and isLogo are NOT
                // NULL with default 0, so an insert that leaves them out stores 0 and an explicit
                // NULL is rejected. Each group L1 to L9 has a bit column (_1) and two text columns
                // (_2, _3).
                sql = "CREATE TABLE [dbo].[" + table_name + "](\r\n                                     ID INT primary key not null identity(1,1),\r\n                                     [Loai] int,[DK] bit,[LoaiHD] NVARCHAR(4000) NULL,[MauHD] NVARCHAR(10) NULL,\r\n                                     [SoHieu] NVARCHAR(10) NULL,[KHieu] NVARCHAR(10) NULL,[Noi_dung] NVARCHAR(4000) NULL,\r\n                                     [Daunam] NVARCHAR(10) NULL,[Tu] NVARCHAR(10) NULL,[Den] NVARCHAR(10) NULL,[SoLien] int,\r\n                                     [TK] NVARCHAR(10) NULL,[TK_DT] NVARCHAR(10) NULL,[DE] bit,[so_chu] int,\r\n                                     [Filexls] NVARCHAR(4000) NULL,[MauIN] NVARCHAR(4000) NULL,[TuIN] bit,\r\n                                     [L1_1] bit,[L2_1] bit,[L3_1] bit,[L4_1] bit,\r\n                                     [L5_1] bit,[L6_1] bit,[L7_1] bit,[L8_1] bit,[L9_1] bit,\r\n                                     [L1_2] NVARCHAR(4000) NULL,[L2_2] NVARCHAR(4000) NULL,[L3_2] NVARCHAR(4000) NULL,\r\n                                     [L4_2] NVARCHAR(4000) NULL,[L5_2] NVARCHAR(4000) NULL,[L6_2] NVARCHAR(4000) NULL,\r\n                                     [L7_2] NVARCHAR(4000) NULL,[L8_2] NVARCHAR(4000) NULL,[L9_2] NVARCHAR(4000) NULL,\r\n                                     [L1_3] NVARCHAR(4000) NULL,[L2_3] NVARCHAR(4000) NULL,[L3_3] NVARCHAR(4000) NULL,\r\n                                     [L4_3] NVARCHAR(4000) NULL,[L5_3] NVARCHAR(4000) NULL,[L6_3] NVARCHAR(4000) NULL,\r\n                                     [L7_3] NVARCHAR(4000) NULL,[L8_3] NVARCHAR(4000) NULL,[L9_3] NVARCHAR(4000) NULL,\r\n                                     [Hinhnen] [image] NULL,[isHinhnen] [bit] default((0)) Not null,[Logo] [image] NULL,\r\n                                     [isLogo] [bit] default((0)) Not null,[Form_NL] Nvarchar(100),\r\n                                     [isPublic] bit  CONSTRAINT [DF_" + table_name.ToString() + "_isPublic] DEFAULT ((1)))";
                comm = new SqlCommand(sql, conn);
                comm.ExecuteNonQuery();
            }

            catch (Exception ex)
            {
                throw;
            }
        }

        public void createtbl_DMChitiet(string table_name, SqlConnection conn)
        {
            // Creates a table under the caller's name and rethrows any failure.
            try
            {
                CommonFunctions.openConn(conn);
                table_name = quoteName(table_name);
                string sql;
                // So_Luong, Heso and Ty_le are float, an approximate type, while Quydoi, DonGia
                // and ThanhTien are decimal(25,8). So 0.1 is stored exactly in Quydoi but only
                // approximately in Heso. Ma_vt and Ma_Nhom are limited to 25 characters.
                sql = "CREATE TABLE [dbo].[" + table_name + "]\r\n                                     ( ID INT primary key not null identity(1,1),\r\n                                     [Loai] [nvarchar](50) NULL,\r\n                                     [TK] [nvarchar](50) NULL,\r\n                                     [Ma_Nhom] [nvarchar](25) NULL,\r\n                                     [Ma_vt] [nvarchar](25) NULL,\r\n                                     [Ten_vt] [nvarchar](250) NULL,\r\n                                     [DVT1] [nvarchar](50) NULL,\r\n                                     [DVT2] [nvarchar](50) NULL,\r\n                                     [Quydoi] [decimal](25, 8) NULL,\r\n                                     [So_Luong] [float] NULL,\r\n                                     [Heso] [float] NULL,\r\n                                     [Ma_goc] [nvarchar](50) NULL,\r\n                                     [TKGoc] [nvarchar](50) NULL,\r\n                                     [DonGia] [decimal](25, 8) NULL,\r\n                                     [ThanhTien] [decimal](25, 8) NULL,\r\n                                     [TK_No] [nvarchar](50) NULL,\r\n                                     [MA_DT] [nvarchar](50) NULL,\r\n                                     [Ty_le] [float] NULL,\r\n                                     [Ghichu] [nvarchar](100) NULL,\r\n                                     [isPublic] bit  CONSTRAINT [DF_" + table_name.ToString() + "_isPublic] DEFAULT ((1)))";
                comm = new SqlCommand(sql, conn);
                comm.ExecuteNonQuery();
            }

            catch (Exception ex)
            {
                throw;
            }
        }

        public void createtbl_NXT(string table_name, SqlConnection conn)
        {
            try
            {
                // Creates a table under the caller's name and rethrows any failure.
                CommonFunctions.openConn(conn);
                table_name = quoteName(table_name);
                // There is no isPublic column and no default: every column except ID is declared
                // NULL and stays NULL unless the insert supplies it. luongNhap, luongXuat,
                // luongXuat_Now and luongTon are separate decimal(28,8) columns, so luongTon is
                // not recalculated from the others.
                string sql = "CREATE TABLE [dbo].[" + table_name + "]\r\n                                    (\r\n                                    ID INT primary key not null identity(1,1),\r\n                                    [TK_NO] [nvarchar](10) NULL,\r\n                                    [TK_CO] [nvarchar](10) NULL,\r\n                                    [Ma_VT] [nvarchar](50) NULL,\r\n                                    [Ten_VT] [nvarchar](4000) NULL,\r\n                                    [luongNhap] [decimal](28, 8) NULL,\r\n                                    [luongXuat] [decimal](28, 8) NULL,\r\n                                    [luongXuat_Now] [decimal](28, 8) NULL,\r\n                                    [luongTon] [decimal](28, 8) NULL,\r\n                                    [CKhau] [decimal](18, 8) NULL,\r\n                                    [XID] [nvarchar](50) NULL,\r\n                                    [Don_Gia] [decimal](28, 8) NULL,\r\n                                    [Ton_KM] [decimal](28, 8) NULL,\r\n                                    [NGAYCT] [datetime] NULL,\r\n                                    [SOCT] [nvarchar](50) NULL,\r\n                                    [SOCT2] [nvarchar](50) NULL\r\n                                    )";
                comm = new SqlCommand(sql, conn);
                comm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public void createtbl_KTRA(string table_name, SqlConnection conn)
        {
            try
            {
                // Creates a table under the caller's name and rethrows any failure.
                CommonFunctions.openConn(conn);
                table_name = quoteName(table_name);
                // CHK defaults to 0 through an unnamed default, and the table has no isPublic
                // column. STT, LOAI and LOI are nullable ints.
                string sql = "CREATE TABLE [dbo].[" + table_name + "]\r\n                                    (\r\n                                    ID INT primary key not null identity(1,1),\r\n                                    [STT] INT NULL,\r\n                                    [NOI_DUNG] [nvarchar](4000) NULL,\r\n                                    [LOAI] INT NULL,\r\n                                    [LOI] INT NULL,\r\n                                    [SO_TK] [nvarchar](50) NULL,\r\n                                    [CHK] bit DEFAULT ((0))\r\n                                    )";
                comm = new SqlCommand(sql, conn);
                comm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        //Tao bang cau hinh bang bang can doi ke toan
        public void createTableBangCDKT(SqlConnection conn)
        {
            // Creates the fixed table BangCDKT and rethrows any failure.
            try
            {
                CommonFunctions.openConn(conn);
                // DKNO through CKCO are decimal(25,0), so they hold whole numbers only: 1500.6 is
                // stored as 1501. The local comm hides the shared field.
                SqlCommand comm = new SqlCommand("CREATE TABLE [dbo].[BangCDKT]\r\n                                       (\r\n	                                    [ID] INT primary key not null identity(1,1),\r\n	                                    [STT] INT,\r\n	                                    [TEN_TK] [nvarchar](4000), \r\n                                        [SO_TK] [nvarchar](100),\r\n                                        [DKNO] [decimal](25, 0) NULL,\r\n                                        [DKCO] [decimal](25, 0) NULL,\r\n                                        [FSNO] [decimal](25, 0) NULL,\r\n                                        [FSCO] [decimal](25, 0) NULL,\r\n                                        [CKNO] [decimal](25, 0) NULL,\r\n                                        [CKCO] [decimal](25, 0) NULL,\r\n                                        [isPublic] [bit] NULL CONSTRAINT [DF_BangCDKT_isPublic]  DEFAULT ((1)))", conn);
                comm.ExecuteNonQuery();
            }

            catch (Exception ex)
            {
                throw;
            }
        }

        public int deleteRow(string tableName, string madt, SqlConnection conn)
        {
            try
            {

                // Deletes rows by code from a table the caller names and returns how many went.
                CommonFunctions.openConn(conn);
                tableName = quoteName(tableName);
                // The table name is escaped and spliced into the text, while the code goes in as
                // the parameter @madt, so its value is compared as data and never parsed as SQL.
                // The named table must have a ma_dt column, or SQL Server rejects the statement.
                comm = new SqlCommand("delete from [dbo].[" + tableName + "] where ma_dt=@madt", conn);
                comm.Parameters.AddWithValue("@madt", madt);
                // Returns the number of rows deleted. That is 0 when no row has that ma_dt, and it
                // can be more than 1 in tables where ma_dt is not unique.
                return Convert.ToInt32(comm.ExecuteNonQuery());
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        //xoa bang theo ten.
        public int dropBangCT(string tableName, SqlConnection conn)
        {
            // Drops any table by name and returns what ExecuteNonQuery reports.
            try
            {
                CommonFunctions.openConn(conn);
                tableName = quoteName(tableName);
                // No schema prefix is given, so the name resolves through the caller's default
                // schema, while the creators here place their tables in dbo.
                comm = new SqlCommand("drop table [" + tableName + "]", conn);
                // A successful DROP returns -1, which is passed back unchanged; a missing table
                // raises an error instead.
                return Convert.ToInt32(comm.ExecuteNonQuery());
            }
            catch
            {
                // The bare catch rethrows whatever the drop raised, with its original stack trace.
                throw;
            }
        }

        /// <summary>
        /// Reports whether at least one row in the named table has both the given ten_dt and the
        /// given ma_dt.
        /// </summary>
        public bool checkRowExists(string tableName, string tendt, string madt, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                tableName = quoteName(tableName);
                // Both conditions must hold, so a matching code with a different name returns
                // false. Comparisons follow the column collation: under a case-insensitive
                // collation "ABC" matches "abc".
                comm = new SqlCommand("SELECT * FROM [dbo].[" + tableName + "] WHERE ten_dt= @tendt and ma_dt=@madt", conn);
                comm.Parameters.AddWithValue("@tendt", tendt);
                comm.Parameters.AddWithValue("@madt", madt);
                adapter = new SqlDataAdapter(comm);
                dt = new DataTable();
                // SELECT * brings every matching row into dt; only whether the count is above zero
                // is used.
                adapter.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Runs the same test on Ma_VT and Ten_VT, but reports the answer as an int.
        /// </summary>
        public int checkValueExists(string tableName, string Ma_VT, string Ten_VT, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                tableName = quoteName(tableName);
                // Both columns must match the given values. The table name is escaped and
                // bracketed, while the two values are passed as parameters.
                comm = new SqlCommand("SELECT * FROM [dbo].[" + tableName + "] WHERE Ma_VT=@Ma_VT AND Ten_VT=@Ten_VT", conn);
                comm.Parameters.AddWithValue("@Ma_VT", Ma_VT);
                comm.Parameters.AddWithValue("@Ten_VT", Ten_VT);
                adapter = new SqlDataAdapter(comm);
                dt = new DataTable();
                adapter.Fill(dt);
                // Returns 1 when at least one row matches and 0 otherwise, not the number of
                // matches: three matching rows still return 1.
                if (dt.Rows.Count > 0)
                {
                    return 1;
                }
                return 0;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        //Tao bang chi tiet tien ngoai te       
        public void createTableCHITIET_NTE(SqlConnection conn)
        {
            // Creates the fixed table CHITIET_NTE and rethrows any failure.
            try
            {
                CommonFunctions.openConn(conn);
                // Tien_USD and Tygia are decimal(18,2), so a rate of 23456.785 is stored as
                // 23456.79, while Thanh_Tien keeps 8 decimals. Thanh_Tien is not computed from the
                // other two.
                SqlCommand comm = new SqlCommand("CREATE TABLE [dbo].[CHITIET_NTE](\r\n	                    [ID] [int] IDENTITY(1,1) NOT NULL,\r\n	                    [SO_TK] [nvarchar](50) NULL,\r\n	                    [Ma_dt] [nvarchar](200) NULL,\r\n	                    [NOCO] [nvarchar](50) NULL,  \r\n	                    [Tien_USD] [decimal](18, 2) NULL,\r\n	                    [Tygia] [decimal](18, 2) NULL,\r\n	                    [Thanh_Tien] [decimal](25, 8) NULL, \r\n                        [Ngoai_te] [nvarchar](50) NULL,\r\n                        [Ma_CT] [nvarchar](200) NULL, \r\n                        [isPublic] bit  CONSTRAINT [DF_CHITIET_NTE_isPublic] DEFAULT ((1)))", conn);
                comm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Creates the fixed table BangLuong and rethrows any failure.
        /// </summary>
        public void createTableBangLuong(SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                // Each pay component sits in its own decimal(28,8) column beside Thang and Nam.
                // The totals TongLinh, ConLai and Tong are stored rather than derived, so code
                // that changes a component must rewrite them too. NgayLam is float.
                SqlCommand comm = new SqlCommand("CREATE TABLE [dbo].[BangLuong](\r\n	                                                [ID] [int] IDENTITY(1,1) NOT NULL,\r\n	                                                [Ma_dt] [nvarchar](50) NULL,\r\n	                                                [Ten_dt] [nvarchar](150) NULL,\r\n	                                                [Ma_Nhom] [nvarchar](50) NULL,\r\n	                                                [Heso] [decimal](28, 8) NULL,\r\n	                                                [PC] [decimal](28, 8) NULL,\r\n	                                                [AnCa] [decimal](28, 8) NULL,\r\n	                                                [NgayLam] [float] NULL,\r\n	                                                [HoaHong] [decimal](28, 8) NULL,\r\n	                                                [LSP] [decimal](28, 8) NULL,\r\n	                                                [LCB] [decimal](28, 8) NULL,\r\n	                                                [Ngoaigio] [decimal](28, 8) NULL,\r\n	                                                [LTN] [decimal](28, 8) NULL,\r\n	                                                [LCN] [decimal](28, 8) NULL,\r\n	                                                [Thuong] [decimal](28, 8) NULL,\r\n	                                                [Phat] [decimal](28, 8) NULL,\r\n	                                                [TongLinh] [decimal](28, 8) NULL,\r\n	                                                [BHYT] [decimal](28, 8) NULL,\r\n	                                                [BHXH] [decimal](28, 8) NULL,\r\n	                                                [BHTN] [decimal](28, 8) NULL,\r\n	                                                [PHICD] [decimal](28, 8) NULL,\r\n	                                                [TamUng] [decimal](28, 8) NULL,\r\n	                                                [ThueTNCN] [decimal](28, 8) NULL,\r\n	                                                [ConLai] [decimal](28, 8) NULL,\r\n	                                                [Kytruoc] [decimal](28, 8) NULL,\r\n	                                                [Giulai] [decimal](28, 8) NULL,\r\n	                                                [Tong] [decimal](28, 8) NULL,\r\n	                                                [Thang] [int] NULL,\r\n	                                                [Nam] [int] NULL,\r\n                                                    [isPublic] bit  CONSTRAINT [DF_BangLuong_isPublic] DEFAULT ((1)))", conn);
                comm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        //Tao bang Danh Muc Chi Phi Gia Thanh
        public void createTableDMCPKGT(string tbname, SqlConnection conn)
        {
            // Creates the fixed table DMCPKGT and rethrows any failure.
            try
            {
                CommonFunctions.openConn(conn);
                // NgayDM defaults to getdate() on the server. PPTinh is an int, GiaTri and
                // ThanhTien are decimal(25,8), and ID_CPSX and Ma_CD are limited to 30 characters.
                SqlCommand comm = new SqlCommand("CREATE TABLE [dbo].[DMCPKGT](\r\n	                    [ID] [int] IDENTITY(1,1) NOT NULL,\r\n	                    [So_TK] [nvarchar](50) NULL,\r\n	                    [Ten_TK] [nvarchar](150) NULL,\r\n	                    [Ma_DT] [nvarchar](50) NULL,\r\n                        [Ten_DT] [nvarchar](150) NULL,\r\n	                    [PPTinh] [int] NULL,\r\n	                    [GiaTri] [decimal](25, 8) NULL,\r\n	                    [Ma_DT_Goc] [nvarchar](50) NULL,\r\n	                    [So_TK_Goc] [nvarchar](50) NULL,\r\n                        [ThanhTien] [decimal](25, 8) NULL,\r\n                        [ID_CPSX] [nvarchar](30) NULL,\r\n                        [Ma_CD] [nvarchar](30) NULL,\r\n                        [NgayDM] [datetime] NULL CONSTRAINT [DF_DMCPKGT_NgayDM]  DEFAULT (getdate()),\r\n                        [isPublic] bit  CONSTRAINT [DF_DMCPKGT_isPublic] DEFAULT ((1)))", conn);
                comm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Creates the fixed table DMCPGTGiandon and rethrows any failure.
        /// </summary>
        public void createTableDMCPGTGiandon(SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                // Holds the same columns as DMCPKGT without NgayDM, so a row copied from DMCPKGT
                // must drop that column.
                SqlCommand comm = new SqlCommand("CREATE TABLE [dbo].[DMCPGTGiandon](\r\n	                    [ID] [int] IDENTITY(1,1) NOT NULL,\r\n	                    [So_TK] [nvarchar](50) NULL,\r\n	                    [Ten_TK] [nvarchar](150) NULL,\r\n	                    [Ma_DT] [nvarchar](50) NULL,\r\n                        [Ten_DT] [nvarchar](150) NULL,\r\n	                    [PPTinh] [int] NULL,\r\n	                    [GiaTri] [decimal](25, 8) NULL,\r\n	                    [Ma_DT_Goc] [nvarchar](50) NULL,\r\n	                    [So_TK_Goc] [nvarchar](50) NULL,\r\n                        [ThanhTien] [decimal](25, 8) NULL,\r\n                        [ID_CPSX] [nvarchar](30) NULL,\r\n                        [Ma_CD] [nvarchar](30) NULL,\r\n                        [isPublic] bit  CONSTRAINT [DF_DMCPGTGiandon_isPublic] DEFAULT ((1)))", conn);
                comm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        //Tao bang cau hinh tinh gia thanh
        public void createtbl_CSGia(SqlConnection conn)
        {
            // Creates the fixed table CSGia and rethrows any failure.
            try
            {
                CommonFunctions.openConn(conn);
                // Tyle is decimal(18,2) and defaults to 0; ACT defaults to 1. The column Desc is
                // bracketed because DESC is a reserved word in SQL, so queries against it must
                // bracket it too.
                string sql = "CREATE TABLE [dbo].[CSGia](\r\n	                                [ID] INT primary key not null identity(1,1),\r\n	                                [SO_TK] [nvarchar](50) NULL,\r\n	                                [LoaiGia] int,\r\n	                                [Desc] [nvarchar](4000) NULL,\r\n	                                [Tyle] [decimal](18, 2) default((0)),\r\n	                                [ACT] [bit] NULL CONSTRAINT [DF_CSGia_ACT]  DEFAULT ((1)),\r\n	                                [isPublic] [bit] NULL CONSTRAINT [DF_CSGia_isPublic]  DEFAULT ((1)))";
                comm = new SqlCommand(sql, conn);
                comm.ExecuteNonQuery();
            }

            catch (Exception ex)
            {
                throw;
            }
        }

        //Tao chi tiet gia thanh
        public void createTableCPGTGiandonCT(SqlConnection conn)
        {
            // Creates the fixed table CPGTGiandonCT and rethrows any failure.
            try
            {
                CommonFunctions.openConn(conn);
                // Adds ID_TP and the figures DK, FS, CK and GT at decimal(25,8) to the
                // DMCPGTGiandon columns. ID_TP is a plain int with no foreign key.
                SqlCommand comm = new SqlCommand("CREATE TABLE [dbo].[CPGTGiandonCT](\r\n	                    [ID] [int] IDENTITY(1,1) NOT NULL,\r\n                        [ID_TP] [int],\r\n	                    [So_TK] [nvarchar](50) NULL,\r\n	                    [Ten_TK] [nvarchar](150) NULL,\r\n	                    [Ma_DT] [nvarchar](50) NULL,\r\n                        [Ten_DT] [nvarchar](150) NULL,\r\n	                    [PPTinh] [int] NULL,\r\n	                    [GiaTri] [decimal](25, 8) NULL,\r\n	                    [Ma_DT_Goc] [nvarchar](50) NULL,\r\n	                    [So_TK_Goc] [nvarchar](50) NULL,\r\n                        [ThanhTien] [decimal](25, 8) NULL,\r\n                        [ID_CPSX] [nvarchar](30) NULL,\r\n                        [Ma_CD] [nvarchar](30) NULL,\r\n                        [DK] [decimal](25, 8) NULL,\r\n                        [FS] [decimal](25, 8) NULL,\r\n                        [CK] [decimal](25, 8) NULL,\r\n                        [GT] [decimal](25, 8) NULL,\r\n                        [isPublic] bit  CONSTRAINT [DF_CPGTGiandonCT_isPublic] DEFAULT ((1)))", conn);
                comm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        //Tao bang chi tiet, danh muc TD_CCDC_TSCD
        public void createTableTD_CCDC_TSCD(SqlConnection conn)
        {
            // Creates the fixed table TD_CCDC_TSCD and rethrows any failure.
            try
            {
                CommonFunctions.openConn(conn);
                // NamSX and NamSD are ints while the other date columns are datetime. Loai is a
                // nullable int without a default.
                SqlCommand comm = new SqlCommand("CREATE TABLE [dbo].[TD_CCDC_TSCD](\r\n	                    [ID] [int] IDENTITY(1,1) NOT NULL,\r\n	                    [SO_TK] [nvarchar](50) NULL,\r\n	                    [Ma_VT] [nvarchar](50) NULL,\r\n	                    [Ten_VT] [nvarchar](1000) NULL,\r\n	                    [Ma_PB] [nvarchar](50) NULL,\r\n	                    [Ngay] [datetime] NULL,\r\n	                    [So_the] [nvarchar](50) NULL,\r\n	                    [Ngay_lap] [datetime] NULL,\r\n	                    [So_BB] [nvarchar](50) NULL,\r\n	                    [Ngay_BB] [datetime] NULL,\r\n	                    [NuocSX] [nvarchar](500) NULL,\r\n	                    [NamSX] [int] NULL,\r\n	                    [NamSD] [int] NULL,\r\n	                    [Thietke] [nvarchar](4000) NULL,\r\n	                    [Ngay_DC] [datetime] NULL,\r\n	                    [Lydo] [nvarchar](4000) NULL,\r\n	                    [Loai] [int] NULL,\r\n	                    [isPublic] [bit] NULL CONSTRAINT [DF_TD_CCDC_TSCD_isPublic]  DEFAULT ((1)))", conn);
                comm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        //Tao table tblHoadonDT
        public void createTable_tblHoaDonDT(SqlConnection conn)
        {
            // Creates the fixed table tblHoaDonDT and rethrows any failure.
            try
            {
                CommonFunctions.openConn(conn);
                // eHD and isDongBo are nullable bits without defaults, and Tuso and Denso are
                // nullable ints. LinkAPI allows up to 4000 characters.
                SqlCommand comm = new SqlCommand("CREATE TABLE [dbo].[tblHoaDonDT](\r\n	                    [ID] [int] IDENTITY(1,1) NOT NULL,\r\n                        [eUser] [nvarchar](50) NULL,\r\n	                    [ePass] [nvarchar](50) NULL,\r\n	                    [eServer] [nvarchar](50) NULL,\r\n	                    [eNCC] [nvarchar](1000) NULL,\r\n                        [PartnerGUID] [nvarchar](1000) NULL,\r\n                        [PartnerToken] [nvarchar](1000) NULL,\r\n                        [eMauHD] [nvarchar](1000) NULL,\r\n	                    [eHD] [bit] NULL,\r\n                        [isDongBo] [bit] NULL,\r\n                        [Tuso] [int] NULL,  \r\n                        [Denso] [int] NULL,  \r\n                        [LinkAPI] [nvarchar](4000) NULL,\r\n	                    [isPublic] [bit] NULL CONSTRAINT [DF_tblHoaDonDT_isPublic]  DEFAULT ((1)))", conn);
                comm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Creates the fixed table tblPhieuGNVT and rethrows any failure.
        /// </summary>
        public void createTable_tblPhieuGNVT(SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                // SO_PHIEU and SO_QUYEN are nvarchar(100) with no uniqueness, so the schema
                // accepts duplicate SO_PHIEU values. NGAY is the only date column.
                SqlCommand comm = new SqlCommand("CREATE TABLE [dbo].[tblPhieuGNVT](\r\n	                    [ID] [int] IDENTITY(1,1) NOT NULL,\r\n                        [NGAY] [datetime] NULL,\r\n	                    [BIEN_SO] [nvarchar](50) NULL,\r\n	                    [LAI_XE] [nvarchar](200) NULL,\r\n                        [CA] [nvarchar](50) NULL,\r\n	                    [DIEN_GIAI] [nvarchar](4000) NULL, \r\n                        [NOI_XUC] [nvarchar](1000) NULL,\r\n                        [HTTT] [nvarchar](50) NULL, \r\n                        [SO_PHIEU] [nvarchar](100) NULL, \r\n                        [SO_QUYEN] [nvarchar](100) NULL,\r\n                        [NOI_DO] [nvarchar](4000) NULL,\r\n                        [MA_DT] [nvarchar](250) NULL,\r\n                        [TEN_DT] [nvarchar](4000) NULL,\r\n                        [MA_KH] [nvarchar](250) NULL,\r\n                        [TEN_KH] [nvarchar](4000) NULL,\r\n                        [GHI_CHU] [nvarchar](4000) NULL,\r\n	                    [isPublic] [bit] NULL CONSTRAINT [DF_tblPhieuGNVT_isPublic]  DEFAULT ((1)))", conn);
                comm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Creates the fixed table tblSerialList and rethrows any failure.
        /// </summary>
        public void createTable_tblSerialList(SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                // LOAI and IDVT are NOT NULL, so every row must give both. SerialNumber itself is
                // nullable and not unique.
                SqlCommand comm = new SqlCommand("CREATE TABLE [dbo].[tblSerialList](\r\n	                    [ID] [int] IDENTITY(1,1) NOT NULL,\r\n                        [LOAI] [int] NOT NULL,\r\n                        [IDVT] [int] NOT NULL,  \r\n	                    [SO_TK] [nvarchar](50) NULL,\r\n	                    [SerialNumber] [nvarchar](200) NULL, \r\n                        [mUser] [nvarchar](100) NULL,\r\n                        [Ghichu] [nvarchar](4000) NULL,\r\n	                    [isPublic] [bit] NULL CONSTRAINT [DF_tblSerialList_isPublic]  DEFAULT ((1)))", conn);
                comm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Creates the fixed table tblCTPhieuGNVT and rethrows any failure.
        /// </summary>
        public void createTable_tblCTPhieuGNVT(SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                // IDPHIEU is a plain int with no foreign key. The VC, MUA and BAN groups each have
                // SC, SL, KL, GIA and TIEN columns at decimal(25,8). Ten_VT is only 50 characters
                // here.
                SqlCommand comm = new SqlCommand("CREATE TABLE [dbo].[tblCTPhieuGNVT](\r\n	                    [ID] [int] IDENTITY(1,1) NOT NULL,\r\n                        [IDPHIEU] [int], \r\n                        [Ma_VT] [nvarchar](50) NULL,   \r\n                        [Ten_VT] [nvarchar](50) NULL,   \r\n                        [DV_tinh] [nvarchar](50) NULL,\r\n                        [SC_VC] [decimal](25, 8) NULL,\r\n                        [SL_VC] [decimal](25, 8) NULL,\r\n                        [KL_VC] [decimal](25, 8) NULL,\r\n                        [GIA_VC] [decimal](25, 8) NULL,\r\n                        [TIEN_VC] [decimal](25, 8) NULL,\r\n                        [SC_MUA] [decimal](25, 8) NULL,\r\n                        [SL_MUA] [decimal](25, 8) NULL,\r\n                        [KL_MUA] [decimal](25, 8) NULL,\r\n                        [GIA_MUA] [decimal](25, 8) NULL,\r\n                        [TIEN_MUA] [decimal](25, 8) NULL,\r\n                        [SC_BAN] [decimal](25, 8) NULL,\r\n                        [SL_BAN] [decimal](25, 8) NULL,\r\n                        [KL_BAN] [decimal](25, 8) NULL,\r\n                        [GIA_BAN] [decimal](25, 8) NULL,\r\n                        [TIEN_BAN] [decimal](25, 8) NULL,\r\n                        [GHI_CHU] [nvarchar](4000) NULL,\r\n	                    [isPublic] [bit] NULL CONSTRAINT [DF_tblCTPhieuGNVT_isPublic]  DEFAULT ((1)))", conn);
                comm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Creates the fixed table tblCTCongtrinhXD and rethrows any failure.
        /// </summary>
        public void createTable_tblCTCongtrinhXD(SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                // KL_Lech and TT_Lech are stored independently of the other quantity and amount
                // columns, so a writer must set them; the schema computes nothing.
                SqlCommand comm = new SqlCommand("CREATE TABLE [dbo].[tblCTCongtrinhXD](\r\n	                    [ID] [int] IDENTITY(1,1) NOT NULL, \r\n	                    [SO_TK] [nvarchar](50) NULL,\r\n                        [Ma_Nhom] [nvarchar](250) NULL,\r\n                        [Ma_dt] [nvarchar](250) NULL,\r\n                        [Ma_VT] [nvarchar](250) NULL,\r\n	                    [Ten_VT] [nvarchar](2000) NULL,\r\n                        [DV_Tinh] [nvarchar](50) NULL,\r\n                        [So_Luong] [decimal](25, 8) NULL,\r\n                        [Don_Gia] [decimal](25, 8) NULL,\r\n                        [Thanh_Tien] [decimal](25, 8) NULL,\r\n                        [Luong_Nhap] [decimal](25, 8) NULL,\r\n                        [Gia_Nhap] [decimal](25, 8) NULL,\r\n                        [Tien_Nhap] [decimal](25, 8) NULL,\r\n                        [KL_Lech] [decimal](25, 8) NULL,\r\n                        [TT_Lech] [decimal](25, 8) NULL, \r\n                        [Ghi_Chu] [nvarchar](4000) NULL,\r\n	                    [isPublic] [bit] NULL CONSTRAINT [DF_tblCTCongtrinhXD_isPublic]  DEFAULT ((1)))", conn);
                comm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Creates the fixed table BaohanhCT and rethrows any failure.
        /// </summary>
        public void createTable_ChitietBaohanh(SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                // IDVT is a nullable int with no foreign key. Ngay_BH and Loai_BH are nullable,
                // and only isPublic has a default.
                SqlCommand comm = new SqlCommand("CREATE TABLE [dbo].[BaohanhCT](\r\n	                    [ID] [int] IDENTITY(1,1) NOT NULL,\r\n	                    [IDVT] [int] NULL,  \r\n	                    [Ghi_Chu] [nvarchar](4000) NULL,\r\n	                    [mUser] [nvarchar](50) NULL,\r\n                        [Ngay_BH] [datetime] NULL,\r\n	                    [Loai_BH] [int] NULL,\r\n	                    [isPublic] [bit] NULL CONSTRAINT [DF_BaohanhCT_isPublic]  DEFAULT ((1)))", conn);
                comm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Creates the fixed table GTGiandonCT and rethrows any failure.
        /// </summary>
        public void createTableGTGiandonCT(SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                // CF, DN, BS, SL and GT are decimal(25,8), and ID_LanTH is a plain int column with
                // no constraint.
                SqlCommand comm = new SqlCommand("CREATE TABLE [dbo].[GTGiandonCT](\r\n	                                    [ID] [int] IDENTITY(1,1) NOT NULL,\r\n                                        [ID_LanTH] [int], \r\n	                                    [Ma_VT] [nvarchar](50),\r\n	                                    [Ten_VT] [nvarchar](4000),\r\n	                                    [TK_TP] [nvarchar](50),\r\n	                                    [TK_CP] [nvarchar](50),\r\n	                                    [Ma_dt] [nvarchar](50),\r\n                                        [Ten_dt] [nvarchar](4000),\r\n                                        [CF] [decimal](25, 8) NULL,\r\n                                        [DN] [decimal](25, 8) NULL,\r\n                                        [BS] [decimal](25, 8) NULL,\r\n                                        [SL] [decimal](25, 8) NULL,\r\n                                        [GT] [decimal](25, 8) NULL,\r\n	                                    [isPublic] [bit] NULL CONSTRAINT [DF_GTGiandonCT_isPublic]  DEFAULT ((1)))", conn);
                comm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Creates the fixed table DMPhukien and rethrows any failure.
        /// </summary>
        public void createTableDMPhukien(SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                // isBH and isDK both default to 1, unlike most flags here, which default to 0.
                // Thang_BH is a nullable int.
                SqlCommand comm = new SqlCommand("CREATE TABLE [dbo].[DMPhukien]\r\n                                       (\r\n	                                    [ID] [int] IDENTITY(1,1) NOT NULL,\r\n	                                    [Ma_VT] [nvarchar](50),\r\n	                                    [Ten_VT] [nvarchar](4000),\r\n                                        [DV_Tinh] [nvarchar](100),\r\n	                                    [TK_GOC] [nvarchar](50),\r\n	                                    [MA_GOC] [nvarchar](50), \r\n                                        [So_Luong] [decimal](25, 8) NULL,\r\n                                        [isBH] [bit] NULL CONSTRAINT [DF_DMPhukien_isBH]  DEFAULT ((1)),\r\n                                        [isDK] [bit] NULL CONSTRAINT [DF_DMPhukien_isDK]  DEFAULT ((1)),\r\n                                        [Thang_BH] int NULL,\r\n	                                    [isPublic] [bit] NULL CONSTRAINT [DF_DMPhukien_isPublic]  DEFAULT ((1)))", conn);
                comm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        //Tao bang Danh muc chi tiet gia thanh
        public void createTableDMChitietGT(string tbname, SqlConnection conn)
        {
            // Creates a table under the caller's name and rethrows any failure.
            try
            {
                CommonFunctions.openConn(conn);
                // The escaped tbname names both the table and its DF_ constraints, so each such
                // table has its own constraint names.
                tbname = quoteName(tbname);
                // Holds the createtbl_DMChitiet columns plus Ma_CD, isBanTP defaulting to 0, and
                // NgayDM defaulting to the server's getdate().
                SqlCommand comm = new SqlCommand("CREATE TABLE [dbo].[" + tbname + "](\r\n                        [ID] [int] IDENTITY(1,1) NOT NULL,\r\n	                    [Loai] nvarchar(50),\r\n	                    [TK] [nvarchar](50) NULL,\r\n	                    [Ma_Nhom] [nvarchar](25) NULL,\r\n	                    [Ma_vt] [nvarchar](25) NULL,\r\n	                    [Ten_vt] [nvarchar](250) NULL,\r\n	                    [DVT1] [nvarchar](50) NULL,\r\n	                    [DVT2] [nvarchar](50) NULL,\r\n	                    [Quydoi] [decimal](25, 8) NULL,\r\n	                    [So_Luong] [float] NULL,\r\n	                    [Heso] [float] NULL,\r\n	                    [Ma_Goc] [nvarchar](50) NULL,\r\n	                    [TKGoc] [nvarchar](50) NULL,\r\n	                    [DonGia] [decimal](25, 8) NULL,\r\n	                    [ThanhTien] [decimal](25, 8) NULL,\r\n	                    [TK_No] [nvarchar](50) NULL,\r\n	                    [MA_DT] [nvarchar](50) NULL,\r\n	                    [Ty_le] [float] NULL,\r\n	                    [Ghichu] [nvarchar](100) NULL,\r\n                        [Ma_CD] [nvarchar](30) NULL,\r\n                        [isBanTP] bit DEFAULT ((0)), \r\n                        [NgayDM] [datetime] NULL CONSTRAINT [DF_" + tbname + "_NgayDM]  DEFAULT (getdate()),\r\n	                    [isPublic] bit  CONSTRAINT [DF_" + tbname.ToString() + "_isPublic] DEFAULT ((1)))", conn);
                comm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Creates the fixed table SoLuongDK and rethrows any failure.
        /// </summary>
        public void createTableSoLuongDK(SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                // Loai defaults to 0 through an unnamed default. So_Luong, Don_Gia, Thanh_Tien and
                // DM are decimal(28,8) and are not tied to each other by the schema.
                SqlCommand comm = new SqlCommand("CREATE TABLE [dbo].[SoLuongDK](\r\n	                                [ID] [int] IDENTITY(1,1) NOT NULL,\r\n                                    [TK] [nvarchar](20) NULL,	            \r\n                                    [Ma_VT] [nvarchar](50) NULL,\r\n	                                [Ten_VT] [nvarchar](4000) NULL,\r\n                                    [DV_Tinh] [nvarchar](500) NULL,\r\n                                    [Ma_CD] [nvarchar](500) NULL,\r\n                                    [MA_GOC] [nvarchar](500) NULL,\r\n		                            [TK_GOC] [nvarchar](500) NULL,\r\n                                    [TK154] [nvarchar](30) NULL,\r\n                                    [CT154] [nvarchar](50) NULL,\r\n                                    [Loai] [int] DEFAULT ((0)),\r\n	                                [So_Luong] [decimal](28, 8) NULL,\r\n	                                [Don_Gia] [decimal](28, 8) NULL,\r\n                                    [Thanh_Tien] [decimal](28, 8) NULL,\r\n                                    [DM] [decimal](28, 8) NULL,\r\n	                                [isPublic] bit  CONSTRAINT [DF_SoLuongDK_isPublic] DEFAULT ((1)))", conn);
                comm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Creates the fixed table SoLuongGTDK and rethrows any failure.
        /// </summary>
        public void createTableSoLuongGTDK(SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                // Holds the SoLuongDK columns plus a second set So_Luong2, Don_Gia2 and
                // Thanh_Tien2, and a period Tu_Ngay to Den_Ngay.
                SqlCommand comm = new SqlCommand("CREATE TABLE [dbo].[SoLuongGTDK](\r\n	            [ID] [int] IDENTITY(1,1) NOT NULL,\r\n                [TK] [nvarchar](20) NULL,	            \r\n                [Ma_VT] [nvarchar](50) NULL,\r\n	            [Ten_VT] [nvarchar](4000) NULL,\r\n                [DV_Tinh] [nvarchar](500) NULL,\r\n                [Ma_CD] [nvarchar](500) NULL,\r\n                [MA_GOC] [nvarchar](500) NULL,\r\n		        [TK_GOC] [nvarchar](500) NULL,\r\n                [TK154] [nvarchar](30) NULL,\r\n                [CT154] [nvarchar](50) NULL,\r\n                [Loai] [int] DEFAULT ((0)),\r\n	            [So_Luong] [decimal](28, 8) NULL,\r\n	            [Don_Gia] [decimal](28, 8) NULL,\r\n                [Thanh_Tien] [decimal](28, 8) NULL,\r\n		        [So_Luong2] [decimal](28, 8) NULL,\r\n	            [Don_Gia2] [decimal](28, 8) NULL,\r\n                [Thanh_Tien2] [decimal](28, 8) NULL,\r\n                [DM] [decimal](28, 8) NULL,\r\n	            [Tu_Ngay] [datetime] NULL,\r\n	            [Den_Ngay] [datetime] NULL,\r\n	            [isPublic] bit  CONSTRAINT [DF_SoLuongGTDK_isPublic] DEFAULT ((1)))", conn);
                comm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Creates the fixed table SoLuongCT and rethrows any failure.
        /// </summary>
        public void createTableSoLuongCT(SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                // Da_Nhap and Nhap_BS are decimal(28,8), and Cong_Doan is nvarchar(50) text.
                // Tu_Ngay and Den_Ngay have no ordering check.
                SqlCommand comm = new SqlCommand("CREATE TABLE [dbo].[SoLuongCT](\r\n	            [ID] [int] IDENTITY(1,1) NOT NULL,\r\n	            [Ma_VT] [nvarchar](50) NULL,\r\n	            [Ten_VT] [nvarchar](4000) NULL,\r\n                [DV_Tinh] [nvarchar](500)  NULL,\r\n	            [Da_Nhap] [decimal](28, 8) NULL,\r\n	            [Cong_Doan] [nvarchar](50) NULL,\r\n	            [Nhap_BS] [decimal](28, 8) NULL,\r\n	            [Tu_Ngay] [datetime] NULL,\r\n	            [Den_Ngay] [datetime] NULL,\r\n	            [isPublic] [bit] NULL CONSTRAINT [DF_SoLuongCT_isPublic]  DEFAULT ((1))) ", conn);
                comm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public void createTableDMCongDoanSX(SqlConnection conn)
        {
            try
            {
                // The command is built before openConn is called. That order works because a
                // SqlCommand needs an open connection only when it executes, not when it is
                // constructed.
                SqlCommand comm = new SqlCommand("CREATE TABLE [dbo].[DMCongDoanSX](\r\n	                            [ID] [int] IDENTITY(1,1) NOT NULL,\r\n                                [STT] [int],\r\n	                            [Ten_Cong_Doan] [nvarchar](4000) NULL,\r\n	                            [Doi_Tuong] [nvarchar](4000) NULL,\r\n	                            [TkNO] [nvarchar](50),\r\n	                            [TkCO] [nvarchar](50),\r\n	                            [TkDoiChieu] [nvarchar](50),\r\n	                            [DinhMucNVL] [nvarchar](50),\r\n                                [Ma_Cong_Doan] [nvarchar](50),\r\n	                            [isPublic] [bit] NULL CONSTRAINT [DF_DMCongDoanSX_isPublic]  DEFAULT ((1)))", conn);
                CommonFunctions.openConn(conn);
                comm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        //Thêm bảng Cấu hình báo cáo
        public void createtbl_RepConfig(SqlConnection conn)
        {
            // Creates the fixed table RepConfig and rethrows any failure.
            try
            {
                CommonFunctions.openConn(conn);
                string sql;
                // TEN, MUC, TEN_TV, TEN_TA and LOAI_BC are NOT NULL, so an insert must supply all
                // five. LOAI_BC holds at most 2 characters.
                sql = "CREATE TABLE [dbo].[RepConfig]\r\n                                    (\r\n                                    ID INT primary key not null identity(1,1),\r\n                                    [TEN] NVARCHAR(500) NOT NULL,\r\n                                    [MUC] NVARCHAR(4000) NOT NULL,\r\n                                    [TEN_TV] NVARCHAR(4000) NOT NULL,\r\n                                    [TEN_TA] NVARCHAR(4000) NOT NULL,\r\n                                    [LOAI_BC] NVARCHAR(2) NOT NULL,\r\n                                    isPublic bit  CONSTRAINT [DF_RepConfig_isPublic] DEFAULT ((1))\r\n                                    )";
                comm = new SqlCommand(sql, conn);
                comm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        //Thêm bảng DMDinhmucGT
        public void createtbl_DMDinhmucGT(SqlConnection conn)
        {
            // Creates the fixed table DMDinhmucGT and rethrows any failure.
            try
            {
                CommonFunctions.openConn(conn);
                string sql;
                // NgayKy and NgayDM both default to getdate(), so a row inserted without them gets
                // the server's current time. DMCT is limited to 30 characters.
                sql = "CREATE TABLE [dbo].[DMDinhmucGT]\r\n                                    (\r\n	                                [ID] [int] IDENTITY(1,1) NOT NULL,\r\n	                                [Noidung] [nvarchar](4000) NULL,\r\n	                                [NguoiKy] [nvarchar](500) NULL,\r\n                                    [DMCT] [nvarchar](30) NULL,\r\n	                                [NgayKy] [datetime] NULL CONSTRAINT [DF_DMDinhmucGT_NgayKy]  DEFAULT (getdate()),\r\n	                                [NgayDM] [datetime] NULL CONSTRAINT [DF_DMDinhmucGT_NgayDM]  DEFAULT (getdate()),\r\n	                                [isPublic] [bit] NULL CONSTRAINT [DF_DMDinhmucGT_isPublic]  DEFAULT ((1)))";

                comm = new SqlCommand(sql, conn);
                comm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public void createtbl_BTXK(SqlConnection conn)
        {
            // Creates the fixed table BTXK and rethrows any failure.
            try
            {
                CommonFunctions.openConn(conn);
                string sql;
                // Holds the same columns as the createtbl_BTNH layout, but Comment allows 4000
                // characters and KCCO 50.
                sql = "CREATE TABLE [dbo].[BTXK]\r\n                                    (\r\n	                                [ID] [int] IDENTITY(1,1) NOT NULL,\r\n	                                [Level] int,\r\n	                                [Comment] [nvarchar](4000) NULL,\r\n                                    [KCNO] [nvarchar](50) NULL,\r\n	                                [KCCO] [nvarchar](50) NULL,\r\n	                                [TKDC] [nvarchar](50) NULL,\r\n                                    [Loai] [nvarchar](50) NULL,\r\n	                                [isPublic] [bit] NULL CONSTRAINT [DF_BTXK_isPublic]  DEFAULT ((1))\r\n                                    )";

                comm = new SqlCommand(sql, conn);
                comm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public void createtbl_DMChung(SqlConnection conn)
        {
            // Creates the fixed table DMCHUNG and rethrows any failure.
            try
            {
                CommonFunctions.openConn(conn);
                // Ma_dt is NOT NULL and unique, and Ketthuc defaults to 0. isPublic comes before
                // Ketthuc, which matters only for inserts that give no column list.
                string sql = "CREATE TABLE [dbo].[DMCHUNG]\r\n	                                (\r\n	                                ID INT PRIMARY KEY NOT NULL IDENTITY(1,1),\r\n	                                [Ma_Nhom] [nvarchar](30) NULL,\r\n	                                [Ma_dt] [nvarchar](50) NOT NULL UNIQUE NONCLUSTERED,\r\n	                                [Ten_dt] [nvarchar](4000) NULL,\r\n                                    [isPublic] [bit] NULL CONSTRAINT [DF_DMCHUNG_isPublic]  DEFAULT ((1)),\r\n                                    [Ketthuc] [bit] NULL CONSTRAINT [DF_DMCHUNG_Ketthuc]  DEFAULT ((0))\r\n                                    )";

                comm = new SqlCommand(sql, conn);
                comm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public void createtbl_QLCapnhom(SqlConnection conn)
        {
            // Creates the fixed table QLCapnhom and rethrows any failure.
            try
            {
                CommonFunctions.openConn(conn);
                // Ma_dt is unique and non-null, and Doncap defaults to 0.
                string sql = "CREATE TABLE [dbo].[QLCapnhom]\r\n	                                (\r\n	                                ID INT PRIMARY KEY NOT NULL IDENTITY(1,1),\r\n	                                [Ma_dt] [nvarchar](50) NOT NULL UNIQUE NONCLUSTERED,\r\n	                                [Ten_dt] [nvarchar](4000) NULL,\r\n	                                [isPublic] [bit] NULL CONSTRAINT [DF_QLCapnhom_isPublic]  DEFAULT ((1)),\r\n                                    [Doncap] [bit] NULL CONSTRAINT [DF_QLCapnhom_Doncap]  DEFAULT ((0)))";

                comm = new SqlCommand(sql, conn);
                comm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public void createtbl_QLHHghiHD(SqlConnection conn)
        {
            // Creates the fixed table DMHanghoaHD and rethrows any failure.
            try
            {
                CommonFunctions.openConn(conn);
                // Pairs Ma_dt with Ma_VT, Ten_VT, Ten_HH, TK and Don_Gia. No pair is made unique,
                // so the same Ma_dt and Ma_VT can occur together more than once.
                string sql = "CREATE TABLE [dbo].[DMHanghoaHD]\r\n	                                (\r\n	                                ID INT PRIMARY KEY NOT NULL IDENTITY(1,1),\r\n	                                [Ma_dt] [nvarchar](250) NULL,\r\n                                    [Ma_VT] [nvarchar](250) NULL,\r\n                                    [Ten_VT] [nvarchar](4000) NULL,\r\n                                    [Ten_HH] [nvarchar](4000) NULL,\r\n                                    [TK] [nvarchar](50) NULL,\r\n                                    [Don_Gia] [decimal](28, 8) NULL,\r\n	                                [isPublic] [bit] NULL CONSTRAINT [DF_DMHanghoaHD_isPublic]  DEFAULT ((1)))";

                comm = new SqlCommand(sql, conn);
                comm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public void createtbl_DSVIP(SqlConnection conn)
        {
            // Creates the fixed table DSVIP and rethrows any failure.
            try
            {
                CommonFunctions.openConn(conn);
                // ID is declared after six other columns, so it is the seventh column in SELECT *
                // order. ADM defaults to 0.
                string sql = "CREATE TABLE [dbo].[DSVIP](\r\n	                                [Ma_Nhom] [nvarchar](50) NULL,\r\n	                                [Ma_dt] [nvarchar](50) NULL,\r\n	                                [Ten_dt] [nvarchar](4000) NULL,\r\n	                                [PCODE] [nvarchar](4000) NULL,\r\n	                                [ADM] [bit] NULL CONSTRAINT [DF_DSVIP_ADM]  DEFAULT ((0)),\r\n	                                [BCode] [nvarchar](4000) NULL,\r\n	                                [ID] INT PRIMARY KEY NOT NULL IDENTITY(1,1),\r\n	                                [isPublic] [bit] NULL CONSTRAINT [DF_DSVIP_isPublic]  DEFAULT ((1)))";

                comm = new SqlCommand(sql, conn);
                comm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public void createtblBBBanGiao(SqlConnection conn)
        {
            // Creates the fixed table tblBBBanGiao and rethrows any failure.
            try
            {
                CommonFunctions.openConn(conn);
                // SoPhieu and mUser are NOT NULL, and mUser is limited to 10 characters. The bit
                // columns from TaiLieu to Keyboard each default to 0 through a named constraint.
                string sql = "CREATE TABLE [dbo].[tblBBBanGiao](\r\n	                                    [ID] [INT] PRIMARY KEY NOT NULL IDENTITY(1,1),\r\n	                                    [SoPhieu] [nvarchar](200) NOT NULL,\r\n                                        [SoHoadon] [nvarchar](200) NULL,\r\n                                        [SoHopdong] [nvarchar](200) NULL,\r\n                                        [GiaytoKhac] [nvarchar](4000) NULL,\r\n	                                    [NgayCT] datetime NULL, \r\n	                                    [Loai] INT NULL,\r\n                                        [Ma_dt] [nvarchar](255) NULL,\r\n                                        [Ten_dt] [nvarchar](2000) NULL,\r\n                                        [Ma_nv] [nvarchar](200) NULL,\r\n                                        [Ten_nv] [nvarchar](500) NULL,\r\n                                        [Chucvu_Giao] [nvarchar](200) NULL, \r\n                                        [Dia_Chi] [nvarchar](2000) NULL,\r\n                                        [Dien_Thoai] [nvarchar](100) NULL,\r\n	                                    [mUser] [nvarchar](10) NOT NULL,\r\n	                                    [BenNhan] [nvarchar](255) NULL,\r\n                                        [Chucvu_Nhan] [nvarchar](200) NULL,    \r\n	                                    [TaiLieu] bit CONSTRAINT [DF_tblBBBanGiao_Tailieu] DEFAULT ((0)),\r\n	                                    [DiaCD] bit CONSTRAINT [DF_tblBBBanGiao_DiaCD] DEFAULT ((0)),\r\n	                                    [DayNguon] bit CONSTRAINT [DF_tblBBBanGiao_DayNguon] DEFAULT ((0)),\r\n	                                    [Adapter] bit CONSTRAINT [DF_tblBBBanGiao_Adapter] DEFAULT ((0)),\r\n	                                    [CardMang] bit CONSTRAINT [DF_tblBBBanGiao_CardMang] DEFAULT ((0)),\r\n	                                    [CapIn] bit CONSTRAINT [DF_tblBBBanGiao_CapIn] DEFAULT ((0)),\r\n	                                    [CapUSB] bit CONSTRAINT [DF_tblBBBanGiao_CapUSB] DEFAULT ((0)),\r\n	                                    [Muc] bit CONSTRAINT [DF_tblBBBanGiao_Muc] DEFAULT ((0)),\r\n	                                    [SlideAdapter] bit CONSTRAINT [DF_tblBBBanGiao_SlideAdapter] DEFAULT ((0)),\r\n	                                    [HoaDon] bit CONSTRAINT [DF_tblBBBanGiao_HoaDon] DEFAULT ((0)),\r\n	                                    [HopDong] bit CONSTRAINT [DF_tblBBBanGiao_HopDong] DEFAULT ((0)),\r\n	                                    [PhieuBaoHanh] bit CONSTRAINT [DF_tblBBBanGiao_PhieuBaoHanh] DEFAULT ((0)),\r\n	                                    [ThietBiKhac] [nvarchar](4000) NULL, \r\n                                        [Ghichu] [nvarchar](4000) NULL,\r\n                                        [Tape] bit CONSTRAINT [DF_tblBBBanGiao_Tape] DEFAULT ((0)),\r\n	                                    [Mouse] bit CONSTRAINT [DF_tblBBBanGiao_Mouse] DEFAULT ((0)),\r\n	                                    [Keyboard] bit CONSTRAINT [DF_tblBBBanGiao_Keyboard] DEFAULT ((0)),\r\n	                                    [isPublic] [bit] CONSTRAINT [DF_tblBBBanGiao_isPublic] DEFAULT ((1))\r\n	                                    )";

                comm = new SqlCommand(sql, conn);
                comm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public void createtblPhieuBaoHanh(SqlConnection conn)
        {
            // Creates the fixed table tblPhieuBaoHanh and rethrows any failure.
            try
            {
                CommonFunctions.openConn(conn);
                // IDBB and IDChitiet are plain ints with no foreign key. mUser is limited to 10
                // characters, as in tblBBBanGiao.
                string sql = "CREATE TABLE [dbo].[tblPhieuBaoHanh](\r\n	                                    [ID] [INT] PRIMARY KEY NOT NULL IDENTITY(1,1),\r\n	                                    [SoPhieu] [nvarchar](50) NULL,\r\n	                                    [NgayCT] datetime NULL,\r\n                                        [Ma_dt] [nvarchar](200) NULL,\r\n	                                    [IDBB] [int] NULL,\r\n	                                    [IDChitiet] [int] NULL,  \r\n	                                    [CauHinh] [nvarchar](4000) NULL,\r\n	                                    [NgayGiao] datetime NULL,\r\n	                                    [BaoHanh] datetime NULL,\r\n	                                    [mUser] [nvarchar](10) NULL,\r\n	                                    [NguoiNhan] [nvarchar](255) NULL,\r\n	                                    [Serial] [nvarchar](400) NULL,\r\n	                                    [HDD] [nvarchar](400) NULL,\r\n	                                    [FDD] [nvarchar](400) NULL,\r\n	                                    [CDROM] [nvarchar](400) NULL,\r\n	                                    [Mainboard] [nvarchar](400) NULL,\r\n	                                    [Keyboard] [nvarchar](400) NULL,\r\n	                                    [Mouse] [nvarchar](400) NULL,\r\n	                                    [Power] [nvarchar](400) NULL,\r\n	                                    [Other] [nvarchar](400) NULL,\r\n	                                    [HopDongSo] [nvarchar](255) NULL,\r\n	                                    [DiaDiem] [nvarchar](4000) NULL,\r\n	                                    [NguonHang] [nvarchar](4000) NULL,\r\n	                                    [isPublic] [bit] CONSTRAINT [DF_tblPhieuBaoHanh_isPublic] DEFAULT ((1))) ";

                comm = new SqlCommand(sql, conn);
                comm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public void createtblBBBanGiaoCT(SqlConnection conn)
        {
            // Creates the fixed table tblBBBanGiaoCT and rethrows any failure.
            try
            {
                CommonFunctions.openConn(conn);
                // IDBB is NOT NULL, so each row must carry it, but no foreign key checks it
                // against a tblBBBanGiao ID.
                string sql = "CREATE TABLE [dbo].[tblBBBanGiaoCT](\r\n	                                [ID] [INT] PRIMARY KEY NOT NULL IDENTITY(1,1), \r\n	                                [IDBB] [int] NOT NULL,\r\n	                                [CauHinh] [nvarchar](4000) NULL,\r\n	                                [SoLuong] [decimal](28, 8) NULL,\r\n	                                [GhiChu] [nvarchar](4000) NULL,\r\n	                                [SoHieu] [nvarchar](255) NULL, \r\n	                                [Ten_VT] [nvarchar](2000) NULL,\r\n	                                [Ma_VT] [nvarchar](200) NULL,\r\n                                    [DV_tinh] [nvarchar](200) NULL,\r\n	                                [IDVT] [int] NULL,\r\n	                                [Han] [datetime] NULL,\r\n	                                [isPublic] [bit] CONSTRAINT [DF_tblBBBanGiaoCT_isPublic] DEFAULT ((1))) ";

                comm = new SqlCommand(sql, conn);
                comm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public void createtblChitietBH(SqlConnection conn)
        {
            // Creates the fixed table tblChitietBH and rethrows any failure.
            try
            {
                CommonFunctions.openConn(conn);
                // IDPhieuBH is NOT NULL. Ngay_Nhan, Ngay_Hen and Ngay_Tra are independent
                // datetimes with no ordering check.
                string sql = "CREATE TABLE [dbo].[tblChitietBH](\r\n	                                [ID] [INT] PRIMARY KEY NOT NULL IDENTITY(1,1), \r\n	                                [IDPhieuBH] [int] NOT NULL,\r\n	                                [Noi_Dung] [nvarchar](4000) NULL, \r\n	                                [Ghi_Chu] [nvarchar](4000) NULL,\r\n	                                [Nguoi_Nhan] [nvarchar](200) NULL, \r\n	                                [Nguoi_Tra] [nvarchar](200) NULL,\r\n	                                [Nguoi_Sua] [nvarchar](200) NULL, \r\n	                                [Ngay_Nhan] [datetime] NULL,\r\n                                    [Ngay_Hen] [datetime] NULL,\r\n                                    [Ngay_Tra] [datetime] NULL,\r\n	                                [isPublic] [bit] CONSTRAINT [DF_tblChitietBH_isPublic] DEFAULT ((1)))";

                comm = new SqlCommand(sql, conn);
                comm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw;
            }

        }
        #endregion
    }
}
