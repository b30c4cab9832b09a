/*
 * Imports voucher rows from a spreadsheet-loaded DataTable into the CTGHISO ledger table, and
 * pulls invoices from a web service to post them as sales entries with VAT, discount and item
 * lines. importChungtufromExcel reads default accounts from AutoTK, builds a BangCTGS per row, and
 * creates the entry through ctgs_bll only when checkExistRow returns 0, first registering
 * counterparties through Update_doituong; it then adds or reuses a companion VAT line.
 * Update_doituong chooses the counterparty table from the account's table name and its AutoTK
 * detail kind, and inserts a missing party under the first public group code. DongboHD calls
 * loadtk before it reads the tk_NO, tk_CO and tk_VAT fields, and it reuses the bangCT instance
 * field for each invoice. sqlText and sqlName escape the values that are concatenated into SQL
 * strings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using MIVAVEL.utilities;
using MIVAVEL.Bean;

namespace MIVAVEL.Dal
{
    internal partial class eHoadon_DAL
    {
        /// <summary>
        /// Returns the Ma_Nhom of the first public row in the group table tblNhom. If no such row
        /// exists, or the query returns null, it generates a code with laymadt using ff.DoLon and
        /// inserts a public root group (IdCha 0) for the working year named "Đối tượng thêm mới",
        /// then returns the new code.
        /// </summary>
        private string getMa_Nhom(string tblNhom, ConfigMa ff, SqlConnection conn)
        {
            string Ma_Nhom = "";
            DataTable dt = new DataTable();
            dt = CommonFunctions.load_DataTable("select top 1 Ma_Nhom from [" + sqlName(tblNhom) + "] where isPublic = 1", conn);
            if (dt != null)
            {
                // The query uses top 1, so at most one row is read and the loop keeps that single
                // value.
                foreach (DataRow rows in dt.Rows)
                {
                    Ma_Nhom = rows["Ma_Nhom"].ToString();
                }
            }
            if (Ma_Nhom == "")
            {
                // The code is generated before the insert, so the value stored and the value
                // returned are the same.
                Ma_Nhom = CommonFunctions.laymadt(tblNhom, "Ma_Nhom", ff.DoLon, conn);
                SqlCommand sql = new SqlCommand("insert into [" + sqlName(tblNhom) + "] (Ma_nhom,Ten_Nhom,Nam,IdCha,isPublic) values (@manhom,@Ten_Nhom,@Nam,0,1) ", conn);
                sql.Parameters.AddWithValue("@manhom", Ma_Nhom);
                sql.Parameters.AddWithValue("@Ten_Nhom", "Đối tượng thêm mới");
                sql.Parameters.AddWithValue("@Nam", BienTc.namLamViec);
                sql.ExecuteNonQuery();
            }

            return Ma_Nhom;
        }
        /// <summary>
        /// Expects columns NGAYCT, NGAYGS, NOI_DUNG, TIEN, TIEN_THUE, THUE_VAT, SOCT/SOCT2,
        /// TK_NO/TK_CO and the other debit and credit fields read below. Rows are processed in
        /// order. The first row that fails is logged and its exception rethrown, which stops the
        /// import; this method does not roll back rows that were already posted.
        /// </summary>
        public void importChungtufromExcel(DataTable dtImport, SqlConnection conn)
        {
            try
            {
                BangCTGS bangCT = new BangCTGS();
                string tkVatdaura;
                string tkVatdaura2;
                string TK;
                string TK2;

                // Fallback accounts used when AutoTK has no matching public row: input VAT, output
                // VAT, supplier payable and customer receivable.
                tkVatdaura = "1331";
                tkVatdaura2 = "33311";

                TK = "3311";
                TK2 = "1311";

                // The first character of Mau selects the role. For NCC, '2' gives the supplier
                // account and '3' gives the input VAT account. For KH, '2' gives the customer
                // account and '4' gives the output VAT account.
                object object_data = CommonFunctions.getCellValue("Select Top 1 SO_TK from AutoTK where Ctiet ='NCC' AND isPublic =1 AND Left(Mau,1) ='2'", conn);
                if (object_data != null)
                {
                    TK = object_data.ToString();
                }

                object object_data2 = CommonFunctions.getCellValue("Select Top 1 SO_TK from AutoTK where Ctiet ='KH' AND isPublic =1 AND Left(Mau,1) ='2'", conn);
                if (object_data2 != null)
                {
                    TK2 = object_data2.ToString();
                }

                object object_data3 = CommonFunctions.getCellValue("Select Top 1 SO_TK from AutoTK where Ctiet ='NCC' AND isPublic =1 AND Left(Mau,1) ='3'", conn);
                if (object_data3 != null)
                {
                    tkVatdaura = object_data3.ToString();
                }

                object object_data4 = CommonFunctions.getCellValue("Select Top 1 SO_TK from AutoTK where Ctiet ='KH' AND isPublic =1 AND Left(Mau,1) ='4'", conn);
                if (object_data4 != null)
                {
                    tkVatdaura2 = object_data4.ToString();
                }

                foreach (DataRow rows in dtImport.Rows)
                {
                    try
                    {
                        decimal TIEN_VAT;

                        decimal THUE_VAT = (decimal)CommonFunctions.Parse(rows["THUE_VAT"].ToString(), DataType.decimalType);
                        // TIEN_THUE is the tax amount, and only this value decides whether a VAT
                        // companion line is made further down.
                        TIEN_VAT = (decimal)CommonFunctions.Parse(rows["TIEN_THUE"].ToString(), DataType.decimalType);
                        bangCT = new BangCTGS();

                        // The cast throws if Parse does not return a DateTime for the cell. The
                        // catch below then logs the row and stops the import.
                        bangCT.NGAYCT = (DateTime)CommonFunctions.Parse(rows["NGAYCT"].ToString(), CommonFunctions.IS_DATE);
                        bangCT.NGAYGS = (DateTime)CommonFunctions.Parse(rows["NGAYGS"].ToString(), CommonFunctions.IS_DATE);

                        // The posting month comes from NGAYGS (the posting date), not from the
                        // document date NGAYCT.
                        bangCT.THANG_HT = bangCT.NGAYGS.Month;

                        // The year is always the working year, whatever year appears in the row's
                        // dates.
                        bangCT.NamCT = BienTc.namLamViec;
                        bangCT.NOI_DUNG = rows["NOI_DUNG"].ToString();
                        bangCT.TIEN = (decimal)CommonFunctions.Parse(rows["TIEN"].ToString(), DataType.decimalType);

                        bangCT.SOCT = rows["SOCT"].ToString();
                        bangCT.TK_NO = rows["TK_NO"].ToString();
                        bangCT.MA_CTNO = rows["MA_CTNO"].ToString();
                        bangCT.TEN_CTNO = rows["TEN_CTNO"].ToString();
                        bangCT.DOITUONG = rows["DOITUONG"].ToString();
                        bangCT.DIACHI = rows["DIACHI"].ToString();
                        bangCT.VEVIEC = rows["VEVIEC"].ToString();
                        bangCT.TK = rows["TK"].ToString();
                        bangCT.NHang = rows["NHang"].ToString();

                        bangCT.SOCT2 = rows["SOCT2"].ToString();
                        bangCT.TK_CO = rows["TK_CO"].ToString();
                        bangCT.MA_CTCO = rows["MA_CTCO"].ToString();
                        bangCT.TEN_CTCO = rows["TEN_CTCO"].ToString();
                        bangCT.DOITUONG2 = rows["DOITUONG2"].ToString();
                        bangCT.DIACHI2 = rows["DIACHI2"].ToString();
                        bangCT.VEVIEC2 = rows["VEVIEC2"].ToString();
                        bangCT.TK2 = rows["TK2"].ToString();
                        bangCT.NHang2 = rows["NHang2"].ToString();
                        bangCT.Ngayunc = (DateTime)CommonFunctions.Parse(rows["Ngayunc"].ToString(), CommonFunctions.IS_DATE);
                        bangCT.Ma_NV = rows["Ma_NV"].ToString();
                        bangCT.Ten_NV = rows["Ten_NV"].ToString();

                        bangCT.mUser = BienTc.username;
                        // Builds a key from both accounts and the posting date. For example, debit
                        // 1561 and credit 3311 give "EXL_1561_3311_" followed by the date as
                        // ddMMyyyy digits.
                        bangCT.ID_AUTO = "EXL_" + bangCT.TK_NO + "_" + bangCT.TK_CO + "_" + bangCT.NGAYGS.ToString("ddMMyyyy");
                        bangCT.STT = CommonFunctions.LayStt("CTGHISO", "STT", conn);
                        // The result is used as the entry's LOAI. A value of 0 means no matching
                        // entry was found and a new one has to be created; any other value keeps
                        // the existing entry, and the VAT step below then works on that entry.
                        bangCT.LOAI = ctgs_bll.checkExistRow(bangCT, conn);
                        if (bangCT.LOAI == 0)
                        {
                            // Counterparty sync runs only when both the account and the name are
                            // present. The code that comes back, which may be newly generated,
                            // replaces the imported code so the entry points at the stored party.
                            if (bangCT.TK_NO != "" && bangCT.TEN_CTNO != "")
                            {
                                bangCT.MA_CTNO = Update_doituong(bangCT.TK_NO, bangCT.MA_CTNO, bangCT.TEN_CTNO, conn);
                            }

                            if (bangCT.TK_CO != "" && bangCT.TEN_CTCO != "")
                            {
                                bangCT.MA_CTCO = Update_doituong(bangCT.TK_CO, bangCT.MA_CTCO, bangCT.TEN_CTCO, conn);
                            }
                            // The new entry's id replaces LOAI. The VAT step uses it as the ID_REC
                            // of the companion line.
                            bangCT.LOAI = ctgs_bll.add_rowHD(bangCT, conn);
                        }

                        // A zero or negative tax amount skips the VAT line entirely.
                        if (TIEN_VAT > 0)
                        {
                            // Purchase side: the credit is the supplier account or a cash (111) or
                            // bank (112) account, so the VAT goes on the debit side. This branch
                            // is checked first, so a row that matches both sides is treated as a
                            // purchase.
                            if (bangCT.TK_CO == TK || bangCT.TK_CO.StartsWith("111") || bangCT.TK_CO.StartsWith("112"))
                            {
                                int ct_loai = 0;
                                // Looks for a line that already belongs to this entry (ID_REC =
                                // LOAI) and is debited to the input VAT account. Reusing that line
                                // means re-importing a row updates its VAT instead of adding a
                                // second one.
                                ct_loai = CommonFunctions.checkExistID("CTGHISO", "Where isPublic = 1 and ID_REC = " + bangCT.LOAI + " And TK_NO = N'" + sqlText(tkVatdaura) + "'", "LOAI", conn);
                                if (ct_loai <= 0)
                                {
                                    // butToanKep creates a companion line for the entry and
                                    // returns its LOAI; a value of 0 or less means no line is
                                    // available and nothing is updated.
                                    ct_loai = ctgs_bll.butToanKep(bangCT.LOAI, false, conn);
                                }
                                if (ct_loai > 0)
                                {
                                    CommonFunctions.openConn(conn);
                                    // Only TK_NO, TIEN and SOCT are set here; the other columns of
                                    // the companion line keep the values they already had.
                                    SqlCommand UpdateTK = new SqlCommand("Update CTGHISO SET TK_NO=@TK_VAT,TIEN=@TIEN_THUE,SOCT=@SOCT Where LOAI =@LOAI ", conn);
                                    UpdateTK.Parameters.AddWithValue("@TK_VAT", tkVatdaura);
                                    UpdateTK.Parameters.AddWithValue("@TIEN_THUE", TIEN_VAT);
                                    UpdateTK.Parameters.AddWithValue("@SOCT", bangCT.SOCT);
                                    UpdateTK.Parameters.AddWithValue("@LOAI", ct_loai);
                                    UpdateTK.ExecuteNonQuery();
                                    App_LogDAO.InsertApp_Log("Nhập phát sinh" + bangCT.TK_CO, "Làm dòng kép - Thuế VAT hóa đơn số: " + bangCT.SOCT + " của chứng từ: " + bangCT.SOCT + ", ngày: " + bangCT.NGAYGS.ToString("dd/MM/yyyy"), "", TIEN_VAT.ToString(), "", "CẬP NHẬP CHỨNG TỪ PHÁT SINH", "SUA", conn);
                                }
                            }
                            else if (bangCT.TK_NO == TK2 || bangCT.TK_NO.StartsWith("111") || bangCT.TK_NO.StartsWith("112"))
                            {
                                int ct_loai = 0;
                                // Sales side, mirroring the purchase branch: the companion line is
                                // found or created, credited to the output VAT account, and given
                                // the row's SOCT2.
                                ct_loai = CommonFunctions.checkExistID("CTGHISO", "Where isPublic = 1 and ID_REC = " + bangCT.LOAI + " And TK_CO = N'" + sqlText(tkVatdaura2) + "'", "LOAI", conn);
                                if (ct_loai <= 0)
                                {
                                    ct_loai = ctgs_bll.butToanKep(bangCT.LOAI, false, conn);
                                }
                                if (ct_loai > 0)
                                {
                                    CommonFunctions.openConn(conn);
                                    SqlCommand UpdateTK = new SqlCommand("Update CTGHISO SET TK_CO=@TK_VAT,TIEN=@TIEN_THUE,SOCT=@SOCT2 Where LOAI =@LOAI ", conn);
                                    UpdateTK.Parameters.AddWithValue("@TK_VAT", tkVatdaura2);
                                    UpdateTK.Parameters.AddWithValue("@TIEN_THUE", TIEN_VAT);
                                    UpdateTK.Parameters.AddWithValue("@SOCT2", bangCT.SOCT2);
                                    UpdateTK.Parameters.AddWithValue("@LOAI", ct_loai);
                                    UpdateTK.ExecuteNonQuery();
                                    App_LogDAO.InsertApp_Log("Nhập phát sinh" + bangCT.TK_CO, "Làm dòng kép - Thuế VAT hóa đơn số: " + bangCT.SOCT + " của chứng từ: " + bangCT.SOCT + ", ngày: " + bangCT.NGAYGS.ToString("dd/MM/yyyy"), "", TIEN_VAT.ToString(), "", "CẬP NHẬP CHỨNG TỪ PHÁT SINH", "SUA", conn);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // NOI_DUNG identifies the failing row in the error log. The rethrow then
                        // ends the whole import at this row.
                        Config.Errlog("Import chung tu:", "Loi dong: " + bangCT.NOI_DUNG + " Loi:" + ex.Message + " " + ex.Source);

                        throw ex;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the counterparty code for so_tk, inserting a party that does not exist yet.
        /// Nothing is looked up or inserted unless the account's table name starts with 2, 3 or 4;
        /// otherwise Ma_dt is returned unchanged. Any exception is logged and swallowed, and the
        /// method returns Ma_dt as far as it was computed.
        /// </summary>
        private string Update_doituong(string so_tk, string Ma_dt, string Ten_dt, SqlConnection conn)
        {
            DataTable dtt;
            string TENBANG = CommonFunctions.getTableName(so_tk, conn);

            ConfigMa ff = new ConfigMa();
            ff = CommonFunctions.GetDinhdang(so_tk, conn);
            try
            {

                if (TENBANG.StartsWith("2") || TENBANG.StartsWith("3") || TENBANG.StartsWith("4"))
                {
                    // Accounts that AutoTK marks as KH or NCC share the DSKH list; any other
                    // account uses its own table TENBANG.
                    string doituong = getCtietfromAutoTK(so_tk, conn);
                    if (doituong != "")
                    {
                        if (Ma_dt != "")
                        {
                            // The party is looked up by its code when one was given, and by its
                            // name otherwise.
                            dtt = CommonFunctions.load_DataTable("Select top 1 Ma_dt,Ten_dt from [DSKH] Where Ma_dt = N'" + sqlText(Ma_dt) + "'", conn);
                        }
                        else
                        {
                            dtt = CommonFunctions.load_DataTable("Select top 1 Ma_dt,Ten_dt from [DSKH] Where Ten_dt = N'" + sqlText(Ten_dt) + "'", conn);
                            // In the by-name path, a new code is generated here whether or not the
                            // name lookup finds a row, and that new code is what the method
                            // returns.
                            Ma_dt = CommonFunctions.laymadt("DSKH", "Ma_dt", ff.DoLon, conn);
                        }
                        // Inserts only when no row matched. A missing code is generated from
                        // DSKH's own sequence.
                        if (dtt.Rows.Count == 0)
                        {
                            if (Ma_dt == "")
                            {
                                Ma_dt = CommonFunctions.laymadt("DSKH", "Ma_dt", ff.DoLon, conn);
                            }

                            DataTable table = new DataTable();
                            string Ma_Nhom = "";
                            // Customers are stored with LoaiNhom 0 and the first public NhomKH
                            // group. Suppliers are stored with LoaiNhom 1 and the first public
                            // NhomNCC group. The group code stays empty when the group table has
                            // no public row.
                            if (doituong == "KH")
                            {
                                table = CommonFunctions.load_DataTable("select top 1 Ma_Nhom from NhomKH where isPublic = 1", conn);
                                foreach (DataRow rows in table.Rows)
                                {
                                    Ma_Nhom = rows["Ma_Nhom"].ToString();
                                }
                                SqlCommand sql = new SqlCommand("insert into DSKH (Ma_nhom,Ma_dt,Ten_dt,LoaiNhom,isPublic) values (@MaNhom,@Ma_dt,@Ten_dt,0,1) ", conn);
                                sql.Parameters.AddWithValue("@manhom", Ma_Nhom);
                                sql.Parameters.AddWithValue("@Ma_dt", Ma_dt);
                                sql.Parameters.AddWithValue("@Ten_dt", Ten_dt);
                                sql.ExecuteNonQuery();
                            }
                            else
                            {
                                table = CommonFunctions.load_DataTable("select top 1 Ma_Nhom from NhomNCC where isPublic = 1", conn);
                                if (table.Rows.Count > 0)
                                {
                                    foreach (DataRow rows in table.Rows)
                                    {
                                        Ma_Nhom = rows["Ma_Nhom"].ToString();
                                    }
                                }
                                SqlCommand sql = new SqlCommand("insert into DSKH (Ma_nhom,Ma_dt,Ten_dt,LoaiNhom,isPublic) values (@MaNhom,@Ma_dt,@Ten_dt,1,1) ", conn);
                                sql.Parameters.AddWithValue("@MaNhom", Ma_Nhom);
                                sql.Parameters.AddWithValue("@Ma_dt", Ma_dt);
                                sql.Parameters.AddWithValue("@Ten_dt", Ten_dt);
                                sql.ExecuteNonQuery();
                            }
                        }
                    }
                    else
                    {
                        if (Ma_dt != "")
                        {
                            dtt = CommonFunctions.load_DataTable("Select top 1 Ma_dt,Ten_dt from [" + sqlName(TENBANG) + "] Where Ma_dt = N'" + sqlText(Ma_dt) + "'", conn);
                        }
                        else
                        {
                            dtt = CommonFunctions.load_DataTable("Select top 1 Ma_dt,Ten_dt from [" + sqlName(TENBANG) + "] Where Ten_dt = N'" + sqlText(Ten_dt) + "'", conn);
                        }

                        if (dtt.Rows.Count == 0)
                        {
                            if (Ma_dt == "")
                            {
                                Ma_dt = CommonFunctions.laymadt(TENBANG, "Ma_dt", ff.DoLon, conn);
                            }
                            DataTable table = new DataTable();
                            string Ma_Nhom = "";
                            // The group table defaults to "NhomVT" plus the account number; loaiQD
                            // can redirect it to a 154 or 1540 group table.
                            string NhomVT = "NhomVT" + so_tk;
                            // Under "15", any table name containing 154 uses NhomVT154. Under
                            // "48", if account 1540 exists, only accounts starting with 154 but
                            // not 1540 whose table contains 1540 use Nhomvt1540; for example, 1542
                            // does and 1540 keeps its default. If account 1540 does not exist, any
                            // table containing 1540 uses it. An so_tk shorter than three
                            // characters makes Substring throw, and the catch below logs it.
                            switch (BienTc.loaiQD)
                            {
                                case "15":
                                    if (TENBANG.Contains("154"))
                                    {
                                        NhomVT = "NhomVT154";
                                    }
                                    break;
                                case "48":
                                    if (bangtk_bll.existedSOTK("1540", conn))
                                    {
                                        if (so_tk.Substring(0, 3) == "154" && !so_tk.StartsWith("1540") && TENBANG.Contains("1540"))
                                        {
                                            NhomVT = "Nhomvt1540";
                                        }

                                    }
                                    else
                                    {
                                        if (TENBANG.Contains("1540"))
                                        {
                                            NhomVT = "Nhomvt1540";
                                        }
                                    }
                                    break;
                                default:
                                    NhomVT = "Nhomvt" + so_tk;
                                    break;
                            }
                            // The first public group is used; the group code stays empty when the
                            // table has none.
                            table = CommonFunctions.load_DataTable("select top 1 Ma_Nhom from [" + sqlName(NhomVT) + "] where isPublic = 1", conn);
                            if (table.Rows.Count > 0)
                            {
                                foreach (DataRow rows in table.Rows)
                                {
                                    Ma_Nhom = rows["Ma_Nhom"].ToString();
                                }
                            }

                            SqlCommand sql = new SqlCommand("insert into [" + sqlName(TENBANG) + "](Ma_nhom,Ma_dt,ten_dt,isPublic) values (@MaNhom,@Ma_dt,@Ten_dt,1) ", conn);
                            sql.Parameters.AddWithValue("@MaNhom", Ma_Nhom);
                            sql.Parameters.AddWithValue("@Ma_dt", Ma_dt);
                            sql.Parameters.AddWithValue("@Ten_dt", Ten_dt);
                            sql.ExecuteNonQuery();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged with the party code and name and not rethrown, so the caller
                // still receives a code.
                Config.Errlog("Import chung tu:", "- Dong bo doi tuong: " + Ma_dt + ": " + Ten_dt + " - Loi: " + ex.Message + " " + ex.Source);
            }

            return Ma_dt;
        }

        /// <summary>
        /// Returns "KH" or "NCC" from a public AutoTK row for the account, or an empty string when
        /// there is none. The query has no ORDER BY, so when several rows match, the first row the
        /// database returns wins.
        /// </summary>
        private string getCtietfromAutoTK(string So_TK, SqlConnection conn)
        {
            string kq = "";
            DataTable table = CommonFunctions.load_DataTable("select CTIET from AutoTK where isPublic =1 AND SO_TK ='" + sqlText(So_TK) + "' AND (CTIET ='KH' OR  CTIET ='NCC')", conn);
            if (table.Rows.Count > 0)
            {
                kq = table.Rows[0]["CTIET"].ToString();
            }

            return kq;
        }

        /// <summary>
        /// Doubles single quotes for use inside N'...' literals, so "a'b" becomes "a''b"; null
        /// becomes an empty string.
        /// </summary>
        private static string sqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Doubles closing brackets for use inside [...] identifiers, so "x]y" becomes "x]]y"; null
        /// becomes an empty string.
        /// </summary>
        private static string sqlName(string value)
        {
            return value == null ? "" : value.Replace("]", "]]");
        }


        #region dongboHD
        /// <summary>
        /// Fetches the invoices with numbers 1 to 30 for the form and serial in chitiet_HD and
        /// posts each one as a revenue entry, with VAT, discount and item lines. It returns the
        /// service or deserialization error message, or otherwise the last message set; chitiet_HD
        /// is overwritten with each invoice's data.
        /// </summary>
        public string DongboHD(int id, string sGUID, lstHoaDon_Bean chitiet_HD, SqlConnection conn)
        {
            string mess = "";
            loadtk(conn);
            HistoryInvoice dataInvoice = new HistoryInvoice();
            dataInvoice.InvoiceForm = chitiet_HD.Mau;
            dataInvoice.InvoiceSerial = chitiet_HD.KyHieu;
            dataInvoice.FromInvoiceNo = 1;
            dataInvoice.ToInvoiceNo = 30;

            Result result = null;
            CommandData cmdData = new CommandData();
            cmdData.CmdType = CmdType.getDataFromInvoice;
            string commandObject = "";
            mess = CommandData.ConvertObjectToString<InvoiceDataWS>(false, dataInvoice, out commandObject);
            cmdData.CommandObject = commandObject;
            mess = cmdData.TranferDataAndProcessResult(false, out result);
            // A non-empty mess is the service's error message, and it is returned before anything
            // is posted.
            if (mess.Length > 0)
            {
                return mess;
            }
            List<InvoiceDataWS> list = null;
            // The service reply's Object is a serialized list of invoices. A non-empty message
            // means it could not be read, and nothing is posted.
            mess = CommandData.ConvertStringToObject<List<InvoiceDataWS>>(false, Convert.ToString(result.Object), out list);
            if (mess.Length > 0)
            {
                return mess;
            }
            foreach (var item in list)
            {
                this.bangCT = new BangCTGS();
                // id_rec starts at 0, so the entry is new; after add_rowHD it holds the entry id
                // that the item rows are attached to.
                int id_rec = 0;
                bangCT.LOAI = id_rec;
                bangCT.TK_NO = tk_NO;
                bangCT.TK_CO = tk_CO;
                string ID_DM = "";
                string temp = "";
                string temp2 = "";
                string ID_VT = "";
                DataTable table = new DataTable();
                string BuyerTaxCode = "";

                BuyerTaxCode = item.Invoice.BuyerTaxCode;
                // The buyer is matched by tax code (MST) in DSKH. temp receives the party code and
                // ID_DM the party name.
                table = CommonFunctions.load_DataTable("Select top 1 ma_dt,ten_dt from DSKH Where MST = N'" + sqlText(BuyerTaxCode) + "' and isPublic = 1", conn);

                if (table.Rows.Count > 0)
                {
                    foreach (DataRow rows in table.Rows)
                    {
                        temp = rows["ma_dt"].ToString();
                        ID_DM = rows["ten_dt"].ToString();
                    }
                }
                else
                {
                    if (CommonFunctions.thongBao("Hiện chưa có khách hàng này trong DSKH bạn có muốn thêm luôn ?", (int)MessageQuestion.YesNo) == DialogResult.Yes)
                    {
                        CommandData cmdData1 = new CommandData();
                        cmdData1.CommandObject = BuyerTaxCode;
                        cmdData1.CmdType = CmdType.getTaxPayerInfo;
                        Result tempResult = null;
                        mess = cmdData1.TranferDataAndProcessResult(false, out tempResult);
                        List<ResultMST> lstMST = new List<ResultMST>();
                        mess = CommandData.ConvertStringToObject<List<ResultMST>>(false, Convert.ToString(tempResult.Object), out lstMST);
                        foreach (ResultMST ch in lstMST)
                        {
                            string BuyerNotVATTaxCode = ch.MaSoThue.ToString();
                            string BuyerUnitName = item.ToString();
                        }
                        DataTable tb = CommonFunctions.loadDataTable("select top 1 Ma_Nhom from  NhomKH where isPublic = 1", conn);
                    }
                }

                // Both sides carry the same buyer. The code and name stay empty when no DSKH row
                // matched the tax code.
                bangCT.MA_CTNO = temp;
                bangCT.MA_CTCO = temp;
                bangCT.TEN_CTNO = ID_DM;
                bangCT.TEN_CTCO = ID_DM;
                bangCT.STT = CommonFunctions.LayStt("CTGHISO", "STT", conn);
                bangCT.SOCT2 = item.Invoice.InvoiceNo.ToString();
                bangCT.NOI_DUNG = "Doanh thu bán hàng hóa đơn " + item.Invoice.InvoiceNo.ToString();
                // The service's numbers are converted to decimal through their string form.
                bangCT.TIEN = (decimal)CommonFunctions.Parse(item.Invoice.SumItemAmount.ToString(), DataType.decimalType);
                bangCT.NGAYCT = item.Invoice.InvoiceDate;
                bangCT.NGAYGS = item.Invoice.SignedDate;
                bangCT.ID_REC = id_rec;
                bangCT.THANG_HT = bangCT.NGAYGS.Month;
                bangCT.NamCT = BienTc.namLamViec;
                // add_rowHD returns the new entry id, which becomes the key for the item rows
                // posted below.
                id_rec = ctgs_bll.add_rowHD(bangCT, conn);

                // DC is set again from ReceiverAddress further down, so the receiver address is
                // the value that remains.
                chitiet_HD.DC = item.Invoice.BuyerAddress;
                chitiet_HD.NH = item.Invoice.BuyerBankAccount;
                chitiet_HD.Lienhe = item.Invoice.BuyerName;
                chitiet_HD.MST = item.Invoice.BuyerTaxCode;
                chitiet_HD.Ten_dt = item.Invoice.BuyerUnitName;
                chitiet_HD.Tygia = (decimal)CommonFunctions.Parse(item.Invoice.ExchangeRate.ToString(), DataType.decimalType);
                chitiet_HD.VCode = item.Invoice.InvoiceCode;
                chitiet_HD.Ngay = item.Invoice.InvoiceDate;
                chitiet_HD.Mau = item.Invoice.InvoiceForm;
                chitiet_HD.sGUID = item.Invoice.InvoiceGUID.ToString();
                chitiet_HD.SoHDon = item.Invoice.InvoiceNo.ToString();
                chitiet_HD.KyHieu = item.Invoice.InvoiceSerial;
                chitiet_HD.Ghi_chu = item.Invoice.Note;
                chitiet_HD.ThanhToan = item.Invoice.PayMethodID.ToString();
                chitiet_HD.DC = item.Invoice.ReceiverAddress;
                double temp22 = item.Invoice.SumTaxAmount;
                decimal TIEN_TT = (decimal)CommonFunctions.Parse(temp22.ToString(), DataType.decimalType);

                double temp23 = item.Invoice.SumDiscountAmount;
                decimal Tien_CKhau = (decimal)CommonFunctions.Parse(temp23.ToString(), DataType.decimalType);

                // A VAT line is posted only for a positive tax total.
                if (TIEN_TT > 0)
                {
                    int ct_loai2 = 0;
                    string So_HD = bangCT.SOCT2;
                    // Reuses a line of this entry that is already credited to tk_VAT and takes its
                    // invoice number from VAT331. A newly created line takes the invoice number
                    // from the service.
                    ct_loai2 = CommonFunctions.checkExistID("CTGHISO", "Where isPublic = 1 and ID_REC = " + bangCT.LOAI + " And TK_CO = N'" + sqlText(tk_VAT) + "'", "LOAI", conn);
                    if (ct_loai2 <= 0)
                    {
                        ct_loai2 = ctgs_bll.butToanKep(bangCT.LOAI, false, conn);
                        So_HD = chitiet_HD.SoHDon;
                    }
                    else
                    {
                        object soHDionfo;
                        soHDionfo = CommonFunctions.getCellValue("VAT331", "So_HD", "Where Loai =" + ct_loai2, conn);
                        if (soHDionfo != null)
                        {
                            So_HD = soHDionfo.ToString();
                        }
                    }
                    if (ct_loai2 > 0)
                    {
                        CommonFunctions.updateRowValue("CTGHISO", "TK_CO", "Where LOAI = " + ct_loai2, tk_VAT, conn);
                        VAT_BLL vat = new VAT_BLL();
                        // Inside this block TIEN_TT is always positive, so thuesuat is 10 and mau
                        // is "4". The mapping is 0 to "2", 5 to "3" and 10 to "4".
                        decimal thuesuat = 0;
                        if (TIEN_TT > 0)
                        {
                            thuesuat = 10;
                        }

                        string mau = "";
                        if (thuesuat == 0)
                        {
                            mau = "2";
                        }
                        else if (thuesuat == 5)
                        {
                            mau = "3";
                        }
                        else if (thuesuat == 10)
                        {
                            mau = "4";
                        }
                        // Writes the VAT record for the companion line. The VAT331 Mau, and the
                        // CTGHISO amount and invoice number, are then set to the tax values.
                        vat.xuLyVAT(false, ct_loai2, chitiet_HD.KyHieu, So_HD, bangCT.NGAYGS, temp, ID_DM, chitiet_HD.MST, bangCT.NOI_DUNG, bangCT.TIEN, thuesuat, TIEN_TT, TIEN_TT > 0 ? 4 : 1, "", conn);
                        CommonFunctions.updateRowValue("VAT331", "Mau", " Where LOAI =" + ct_loai2, mau, conn);
                        CommonFunctions.updateRowValue("CTGHISO", "TIEN", "Where LOAI = " + ct_loai2, TIEN_TT, conn);
                        CommonFunctions.updateRowValue("CTGHISO", "SOCT2", "Where LOAI = " + ct_loai2, So_HD, conn);
                        App_LogDAO.InsertApp_Log("Nhập phát sinh doanh thu" + tk_CO, "Làm dòng kép - Thuế VAT hóa đơn số: " + So_HD + " của chứng từ: " + bangCT.SOCT2 + ", ngày: " + bangCT.NGAYGS.ToString("dd/MM/yyyy"), "", TIEN_TT.ToString(), "", "CẬP NHẬP CHỨNG TỪ PHÁT SINH", "SUA", conn);
                    }
                }
                // A discount line needs both a KH_Ma in the format settings of the credit account
                // and a positive discount total.
                ConfigMa fff = new ConfigMa();
                fff = CommonFunctions.GetDinhdang(bangCT.TK_CO, conn);
                string getKH_Ma = "";
                getKH_Ma = fff.KH_Ma;
                if (getKH_Ma != "" && Tien_CKhau > 0)
                {
                    int ct_loai2 = 0;
                    // Reuses a line of this entry that is debited to KH_Ma and credited to the
                    // entry's debit account; otherwise butToanKep creates one.
                    ct_loai2 = CommonFunctions.checkExistID("CTGHISO", "Where isPublic = 1 and ID_REC = " + bangCT.LOAI + " And TK_NO = N'" + sqlText(getKH_Ma) + "' AND TK_CO =N'" + sqlText(bangCT.TK_NO) + "'", "LOAI", conn);
                    if (ct_loai2 <= 0)
                    {
                        ct_loai2 = ctgs_bll.butToanKep(bangCT.LOAI, false, conn);
                    }
                    if (ct_loai2 > 0)
                    {

                        ctgs_bll.updateCTGS_CKhau(ct_loai2, bangCT.LOAI, bangCT.TK_NO, getKH_Ma, bangCT.NOI_DUNG + " - Chiết khấu bán hàng", Tien_CKhau, "", conn);
                        App_LogDAO.InsertApp_Log("Nhập phát sinh doanh thu" + getKH_Ma, "Làm dòng kép - chiết khấu bán hàng của chứng từ: " + bangCT.SOCT2 + ", ngày: " + bangCT.NGAYGS.ToString("dd/MM/yyyy"), "", Tien_CKhau.ToString(), "", "CẬP NHẬP CHỨNG TỪ PHÁT SINH", "SUA", conn);
                    }
                }

                // Reads only the first detail line (index 0) of every invoice in list, and
                // attaches each item row to the current id_rec. An invoice with no detail lines
                // makes the indexing throw.
                foreach (var item2 in list)
                {
                    VATTU_bean qsvand = new VATTU_bean();
                    qsvand.Thanh_Tien = (decimal)CommonFunctions.Parse(item2.ListInvoiceDetailsWS[0].Amount.ToString(), DataType.decimalType);
                    qsvand.Tien_CKhau = (decimal)CommonFunctions.Parse(item2.ListInvoiceDetailsWS[0].DiscountAmount.ToString(), DataType.decimalType);
                    qsvand.CKhau = (decimal)CommonFunctions.Parse(item2.ListInvoiceDetailsWS[0].DiscountRate.ToString(), DataType.decimalType);
                    DataTable dt2 = new DataTable();
                    string ItemName = "";
                    ItemName = item2.ListInvoiceDetailsWS[0].ItemName;
                    // The item is matched by exact name in VATTU. When a row is found, its code
                    // and name replace ID_VT and temp2.
                    dt2 = CommonFunctions.load_DataTable("Select top 1 ma_vt,ten_vt from VATTU Where Ten_VT = N'" + sqlText(ItemName) + "' and isPublic = 1", conn);
                    if (table != null)
                    {
                        foreach (DataRow rows in dt2.Rows)
                        {
                            ID_VT = rows["ma_vt"].ToString();
                            temp2 = rows["ten_vt"].ToString();
                        }
                    }
                    qsvand.Ma_VT = ID_VT;
                    qsvand.Ten_VT = temp2;
                    qsvand.DV_tinh = item2.ListInvoiceDetailsWS[0].UnitName;
                    qsvand.Don_Gia = (decimal)CommonFunctions.Parse(item2.ListInvoiceDetailsWS[0].Price.ToString(), DataType.decimalType);
                    qsvand.So_Luong = (decimal)CommonFunctions.Parse(item2.ListInvoiceDetailsWS[0].Qty.ToString(), DataType.decimalType);
                    qsvand.Tien_VAT = (decimal)CommonFunctions.Parse(item2.ListInvoiceDetailsWS[0].TaxAmount.ToString(), DataType.decimalType);
                    qsvand.Thue_VAT = (decimal)CommonFunctions.Parse(item2.ListInvoiceDetailsWS[0].TaxRate.ToString(), DataType.decimalType);
                    // Removes VAT from the unit price and then grosses it up for the discount. For
                    // example, price 110 at 10% tax gives 100, and a 20% discount turns that into
                    // 100 / 0.8 = 125. A discount rate of 100 divides by zero.
                    qsvand.Gia_Mua = (qsvand.Don_Gia / (1 + qsvand.Thue_VAT / 100)) / (1 - (qsvand.CKhau / 100));
                    vattu.insertAllRow("", id_rec, qsvand.Ma_VT, qsvand.Ten_VT, qsvand.DV_tinh, qsvand.Gia_Mua, qsvand.Thue_VAT, qsvand.Don_Gia, qsvand.So_Luong, qsvand.Thanh_Tien, 0, "", DateTime.Now, "", "", conn);
                }
            }
            // mess is empty when the final deserialization succeeded; otherwise it holds the last
            // message set above.
            return mess;
        }
        #endregion
    }
}
