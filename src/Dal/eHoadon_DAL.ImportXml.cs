/*
 * Imports electronic invoices from a DataTable into the accounting tables of the connected SQL
 * Server database. The rows are first staged under a per-machine key, then read back grouped into
 * one header row per invoice. Each header turns into one voucher in CTGHISO: sales when NOCO is
 * "CO", purchases otherwise. The invoice's lines then go to an item or partner list table, and in
 * some account setups a second VAT entry is made from the lines grouped by tax rate. Vouchers
 * whose ID_AUTO and date already exist are skipped, so rerunning the same import adds nothing for
 * them.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Linq;
using System.Data.Common;
using MIVAVEL.Bean;
using MIVAVEL.utilities;

namespace MIVAVEL.Dal
{
    partial class eHoadon_DAL
    {
        /// <summary>
        /// Runs the whole import on the caller's open connection, one invoice at a time. Every
        /// statement is sent on conn one after another, and no transaction is opened here. The
        /// class fields bangCT, tk_NO, tk_CO, ctgs_bll, bangtk_bll and vattu are read or reassigned
        /// along the way, so two calls must not run at once on the same instance.
        /// </summary>
        public void importXML_TT78(System.Data.DataTable dtImport, SqlConnection conn)
        {
            // The catch below does no cleanup of its own, so invoices written before a failure
            // remain written.
            try
            {
                Bang5CT_BLL baseBLL = new Bang5CT_BLL();
                // gSend tags the staged rows of this run; it is the GuiID value that every later
                // query on tblImpHDExcel filters on. Deriving it from the machine name means each
                // machine reads back only its own staged rows.
                string gSend = CommonFunctions.Encrypt(BienTc.pcName, BienTc.encryptString, true).ToUpper();
                // Default accounts, each kept only if the matching lookup below finds no row.
                // _T153 and TK_DT_NB drive the VAT double entries, while _TKDL and _TK_NO are the
                // purchase fallbacks when an invoice row carries no account.
                string _T153 = "133";
                string TK_DT_NB = "3331";
                string _TKDL = "331";
                string _TK_NO = "156";//[KCCO] FROM [BTXK]
                //Lay TK2C
                loadtk(conn);
                // Picks the first public AutoTK row for suppliers ("NCC") whose Mau begins with
                // '2'. Its SO_TK becomes the default credit account for purchase invoices that
                // have no TK_CO of their own.
                object _v = CommonFunctions.getCellValue("Select Top 1 SO_TK from AutoTK where Ctiet ='NCC' AND isPublic =1 AND Left(Mau,1) ='2'", conn);
                if (_v != null)
                {
                    _TKDL = _v.ToString();
                }
                _v = CommonFunctions.getCellValue("Select Top 1 SO_TK from AutoTK where Ctiet ='KH' AND isPublic =1 AND Left(Mau,1) ='2'", conn);
                if (_v != null)
                {
                    string _TKCL = _v.ToString();
                }
                //Tk no
                _v = CommonFunctions.getCellValue("Select Top 1 SO_TK from AutoTK where Ctiet ='NCC' AND isPublic =1 AND Left(Mau,1) ='3'", conn);
                if (_v != null)
                {
                    _T153 = _v.ToString();
                }
                // The customer row whose Mau begins with '4' sets TK_DT_NB. That account is the
                // credit side checked for an existing sales double line and passed to
                // Update_CTGHISO_VAT with "CO".
                _v = CommonFunctions.getCellValue("Select Top 1 SO_TK from AutoTK where Ctiet ='KH' AND isPublic =1 AND Left(Mau,1) ='4'", conn);
                if (_v != null)
                {
                    TK_DT_NB = _v.ToString();
                }

                // KCCO of the first public BTXK row becomes the default debit account for purchase
                // invoices with no TK_NO.
                _v = CommonFunctions.getCellValue("Select Top 1 KCCO from BTXK Where isPublic =1", conn);
                if (_v != null)
                {
                    _TK_NO = _v.ToString();
                }
                // Looked up once from tk_CO and reused for every sales invoice in the
                // Stock_transfer call.
                string _TKKHOTKDC = utilities.Khohang_DB.lay_TKDC(tk_CO, "CO", conn);

                // The first character of these table names is tested for each invoice. For a sales
                // invoice, VAT is added into TIEN and no double entry is made unless _NhomVTCO
                // starts with "4"; when it does start with "4", TIEN stays net and the double
                // entry is made. _NhomVTNO and "3" play the same part for purchases.
                string _NhomVTNO = CommonFunctions.getTableName(_T153, conn);
                string _NhomVTCO = CommonFunctions.getTableName(TK_DT_NB, conn);
                //Insert vào DB
                UpdatetoDB2SQL(dtImport, false, gSend, conn);

                DataTable dtHoadon = new DataTable();
                // Grouping on every header column folds the line rows of one invoice into a single
                // header row. If two lines of the same invoice differ in any header column, such
                // as TIEN or CMT, they yield two header rows and are processed as two invoices.
                // The ORDER BY handles invoices by form, series, number and date.
                SqlDataAdapter daHoadon = new SqlDataAdapter(" SELECT [NOCO],[TK_NO],[TK_CO],[MAU],[MAU_SO],[KY_HIEU],[SO_HD],[NGAY_HD],[HO_TEN]\r\n                                                        ,[MA_DT],[TEN_DT],[MST],[DIA_CHI],[SDT],[STK],[NHANG],[HTTT],[VCODE],[TIEN],[VAT],[PTVAT],[CK],[TY_GIA],[CMT] \r\n                                                        FROM [dbo].[tblImpHDExcel] \r\n                                                        WHERE GuiID =@GuiID \r\n                                                        Group by [NOCO],[TK_NO],[TK_CO],[MAU],[MAU_SO],[KY_HIEU],[SO_HD],[NGAY_HD],[HO_TEN]\r\n                                                        ,[MA_DT],[TEN_DT],[MST],[DIA_CHI],[SDT],[STK],[NHANG],[HTTT],[VCODE],[TIEN],[VAT],[PTVAT],[CK],[TY_GIA],[CMT] \r\n                                                        Order by [MAU],[MAU_SO],[KY_HIEU],[SO_HD],[NGAY_HD]", conn);
                daHoadon.SelectCommand.Parameters.AddWithValue("@GuiID", gSend);
                daHoadon.Fill(dtHoadon);
                // Each pass builds a fresh voucher in the bangCT field. The pass either returns
                // early for an existing ID_AUTO or writes the voucher, its lines and the related
                // entries.
                foreach (DataRow row in dtHoadon.Rows)
                {
                    bangCT = new BangCTGS();
                    // Takes the next STT for CTGHISO before anything else, even if the invoice
                    // later turns out to exist already.
                    bangCT.STT = CommonFunctions.LayStt("CTGHISO", "STT", conn);
                    int _loai = 0;
                    string _VT_MA = "", _VT_TEN = "", _VT_DVT = "";
                    string _NOCO = row["NOCO"].ToString();
                    // VCODE is read twice. _Ma_DL keys the per-invoice line queries, and
                    // _ID_INVOICE feeds ID_AUTO.
                    string _Ma_DL = row["VCODE"].ToString();
                    string _MAU = row["MAU"].ToString();
                    string _MAU_SO = row["MAU_SO"].ToString();
                    string _KY_HIEU = row["KY_HIEU"].ToString();
                    string _SO_HD = row["SO_HD"].ToString();
                    DateTime _NGAY_HD = (DateTime)CommonFunctions.Parse(row["NGAY_HD"].ToString(), CommonFunctions.IS_DATE);
                    string _HO_TEN = row["HO_TEN"].ToString().Trim();
                    string _Ten_dt = row["TEN_DT"].ToString().Trim();
                    string _Ma_dt = row["MA_DT"].ToString().Trim();
                    string _MST = row["MST"].ToString().Trim();
                    string _CMT = row["CMT"].ToString().Trim();
                    string _DIA_CHI = row["DIA_CHI"].ToString().Trim();
                    string _SDT = row["SDT"].ToString().Trim();
                    string _STK = row["STK"].ToString().Trim();
                    string _NHANG = row["NHANG"].ToString().Trim();
                    string _HTTT = row["HTTT"].ToString();
                    string _ID_INVOICE = row["VCODE"].ToString();
                    string _PT_THUE = row["PTVAT"].ToString();
                    // Header totals from the staging table. TIEN is the amount before tax and VAT
                    // the tax amount, going by how the two are added together further down.
                    decimal _TIEN = (decimal)CommonFunctions.Parse(row["TIEN"].ToString(), DataType.decimalType);
                    decimal _VAT = (decimal)CommonFunctions.Parse(row["VAT"].ToString(), DataType.decimalType);

                    // The partner is copied to both the debit and credit sides. getTTKH later
                    // replaces the code and name on both sides with the resolved partner.
                    bangCT.MA_CTNO = _Ma_dt;
                    bangCT.TEN_CTNO = _Ten_dt;
                    bangCT.DOITUONG = _HO_TEN;
                    bangCT.DIACHI = _DIA_CHI;
                    bangCT.MA_CTCO = _Ma_dt;
                    bangCT.TEN_CTCO = _Ten_dt;
                    bangCT.DOITUONG2 = _HO_TEN;
                    bangCT.DIACHI2 = _DIA_CHI;
                    bangCT.TIEN = _TIEN;
                    bangCT.TienTT = _TIEN;
                    bangCT.SOCT = "";
                    bangCT.SOCT2 = "";
                    // Parsed again from the same column as _NGAY_HD. The posting date NGAYGS is
                    // set equal to it, and both dates come from the invoice date.
                    bangCT.NGAYCT = (DateTime)CommonFunctions.Parse(row["NGAY_HD"].ToString(), CommonFunctions.IS_DATE);
                    bangCT.NGAYGS = bangCT.NGAYCT;
                    bangCT.mUser = BienTc.username;
                    //Tính chiết khấu chung do KH chiết cho
                    decimal ck = 0;
                    decimal ttong = 0;
                    decimal ttong1 = 0;
                    DataTable dtCK = new DataTable();
                    // isNull(sum(...),0) always returns exactly one row, so the loop below sets ck
                    // once. ck is 0 when no such lines exist.
                    daHoadon = new SqlDataAdapter(" SELECT isNull(sum(THANH_TIEN),0) FROM [dbo].[tblImpHDExcel] \r\n                                                                Where GuiID =@GuiID AND [VCODE] =@VCODE AND TCHAT > 1", conn);
                    daHoadon.SelectCommand.Parameters.AddWithValue("@VCODE", _Ma_DL);
                    daHoadon.SelectCommand.Parameters.AddWithValue("@GuiID", gSend);
                    daHoadon.Fill(dtCK);
                    foreach (DataRow r in dtCK.Rows)
                    {
                        ck = (decimal)CommonFunctions.Parse(r[0].ToString(), DataType.decimalType);
                    }
                    DataTable dtTong = new DataTable();
                    daHoadon = new SqlDataAdapter(" SELECT isNull(sum(THANH_TIEN),0) FROM [dbo].[tblImpHDExcel] \r\n                                                                Where GuiID =@GuiID AND [VCODE] =@VCODE AND TCHAT =1", conn);
                    daHoadon.SelectCommand.Parameters.AddWithValue("@VCODE", _Ma_DL);
                    daHoadon.SelectCommand.Parameters.AddWithValue("@GuiID", gSend);
                    daHoadon.Fill(dtTong);
                    foreach (DataRow r in dtTong.Rows)
                    {
                        ttong = (decimal)CommonFunctions.Parse(r[0].ToString(), DataType.decimalType);
                    }
                    // With no TCHAT = 1 lines, or a non-positive total, ttong1 stays 0 and the
                    // division by zero is never reached.
                    if (ttong > 0)
                    {
                        ttong1 = ck / ttong * 100;
                    }
                    // Only the exact text "CO" selects the sales branch. Any other NOCO value,
                    // including an empty one, is handled as a purchase invoice.
                    if (_NOCO == "CO")
                    {
                        ConfigMa _cfgm = new ConfigMa();
                        string _TK_DL = "";
                        // An account on the staged row wins over the defaults. For sales, the
                        // fallbacks are the class fields tk_NO and tk_CO rather than the accounts
                        // found at startup.
                        if (row["TK_NO"] != DBNull.Value)
                        {
                            bangCT.TK_NO = row["TK_NO"].ToString().Trim();
                        }
                        else
                        {
                            bangCT.TK_NO = tk_NO;
                        }
                        if (row["TK_CO"] != DBNull.Value)
                        {
                            bangCT.TK_CO = row["TK_CO"].ToString().Trim();
                        }
                        else
                        {
                            bangCT.TK_CO = tk_CO;
                        }
                        // The credit account drives the list table (_TK_DL), its code format
                        // (_cfgm, whose DoLon sizes new codes) and the group list name used by
                        // getMa_Nhom.
                        _TK_DL = CommonFunctions.getTableName(bangCT.TK_CO, conn);
                        _cfgm = CommonFunctions.GetDinhdang(bangCT.TK_CO, conn);
                        string _dmucVT = "NhomVT" + bangCT.TK_CO;
                        bangCT.NOI_DUNG = "Hóa đơn bán ra HHDV số: " + _SO_HD;
                        bangCT.THANG_HT = bangCT.NGAYCT.Month;
                        bangCT.NamCT = BienTc.namLamViec;
                        //Xác nhận thông tin ID_tab trùng
                        if (_ID_INVOICE != "")
                            bangCT.ID_AUTO = "XML_" + _ID_INVOICE;
                        else
                            bangCT.ID_AUTO = "XML_" + _MAU_SO + "_" + _KY_HIEU + "_" + _SO_HD + "_" + _MST;
                        // Outside the double-entry setup the voucher carries the gross amount:
                        // TIEN 1000 and VAT 100 give a voucher TIEN and TienTT of 1100.
                        if (!_NhomVTCO.StartsWith("4"))
                        {
                            bangCT.TIEN = _TIEN + _VAT;
                            bangCT.TienTT = bangCT.TIEN;
                        }
                        // A non-zero result means a voucher with this ID_AUTO and date already
                        // exists. Nothing is written or updated for it, and the loop moves on to
                        // the next invoice.
                        _loai = ctgs_bll.checkExistRowbyIDAuto_NgayCT(bangCT.ID_AUTO, bangCT.NGAYCT, conn);
                        bangCT.ID_REC = _loai;
                        bangCT.LOAI = _loai;
                        //Thêm mới chứng từ hóa đơn
                        if (_loai == 0)
                        {
                            // Picks the partner fields from the debit side when it has a code and
                            // from the credit side otherwise. The resolved values also feed the
                            // later xuLyVAT call.
                            if (!string.IsNullOrWhiteSpace(bangCT.MA_CTNO))
                            {
                                _Ma_dt = bangCT.MA_CTNO;
                                _Ten_dt = bangCT.TEN_CTNO;
                                _HO_TEN = bangCT.DOITUONG;
                                _DIA_CHI = bangCT.DIACHI;
                            }
                            else
                            {
                                _Ma_dt = bangCT.MA_CTCO;
                                _Ten_dt = bangCT.TEN_CTCO;
                                _HO_TEN = bangCT.DOITUONG2;
                                _DIA_CHI = bangCT.DIACHI2;
                            }
                            DSKH_utility _d = new DSKH_utility();
                            // Resolves the customer ("KH") from tax code, code, name, contact name
                            // and address. The returned code and name overwrite both sides of the
                            // voucher before it is inserted.
                            _d = getTTKH("KH", _MST, _Ma_dt, _Ten_dt, _HO_TEN, _DIA_CHI, conn);
                            bangCT.MA_CTNO = _d.Ma_dt;
                            bangCT.MA_CTCO = _d.Ma_dt;
                            bangCT.TEN_CTNO = _d.Ten_dt;
                            bangCT.TEN_CTCO = _d.Ten_dt;
                            // Inserts the voucher and returns its Loai. From here on that id links
                            // the voucher to its item rows, the CTGHISO partner updates, the
                            // double entry and the stock and debt transfers.
                            _loai = ctgs_bll.add_rowHD(bangCT, conn);
                            bangCT.ID_REC = _loai;
                            bangCT.LOAI = _loai;
                            DataTable dtVatTu = new DataTable();
                            // Only TCHAT = 1 lines are posted as goods. IsNull on VCODE lets an
                            // empty _Ma_DL match lines whose VCODE is NULL.
                            daHoadon = new SqlDataAdapter(" SELECT [MA_VT],[TEN_VT],[DV_TINH],[DON_GIA],\r\n                                                                [SO_LUONG],[THANH_TIEN],[THUE_SUAT],[THUE_VAT],\r\n                                                                [CKHAU],[TIEN_CK],[TY_GIA],[TIEN_NTE],[NGOAI_TE]\r\n                                                                FROM [dbo].[tblImpHDExcel] \r\n                                                                Where GuiID =@GuiID  AND TCHAT =1 AND IsNull([VCODE],'') =@VCODE", conn);
                            daHoadon.SelectCommand.Parameters.AddWithValue("@VCODE", _Ma_DL);
                            daHoadon.SelectCommand.Parameters.AddWithValue("@GuiID", gSend);
                            daHoadon.Fill(dtVatTu);
                            // Accounts flagged by isVatTu post item lines with quantity and price.
                            // Otherwise, a list table whose name starts with "2" is treated as a
                            // partner list keyed on Ma_DT and Ten_DT. Any other account writes no
                            // line rows at all.
                            if (bangtk_bll.isVatTu(bangCT.TK_CO, conn))
                            {
                                foreach (DataRow rowVT in dtVatTu.Rows)
                                {
                                    decimal _TY_GIA = (decimal)CommonFunctions.Parse(rowVT["TY_GIA"].ToString(), DataType.decimalType);
                                    decimal _DON_GIA = (decimal)CommonFunctions.Parse(rowVT["DON_GIA"].ToString(), DataType.decimalType);
                                    decimal _SO_LUONG = (decimal)CommonFunctions.Parse(rowVT["SO_LUONG"].ToString(), DataType.decimalType);
                                    decimal _TIEN_HANG = (decimal)CommonFunctions.Parse(rowVT["THANH_TIEN"].ToString(), DataType.decimalType);
                                    decimal _T_THUE = (decimal)CommonFunctions.Parse(rowVT["THUE_VAT"].ToString(), DataType.decimalType);
                                    decimal _T_CK = (decimal)CommonFunctions.Parse(rowVT["TIEN_CK"].ToString(), DataType.decimalType);
                                    decimal _T_Thue_suat = (decimal)CommonFunctions.Parse(rowVT["THUE_SUAT"].ToString(), DataType.decimalType);
                                    decimal _pt_ck = (decimal)CommonFunctions.Parse(rowVT["CKHAU"].ToString(), DataType.decimalType);
                                    // A line with no discount of its own gets its share of the
                                    // common discount. With ttong1 5 and a line amount of 200,
                                    // TIEN_CK becomes 10 and CKHAU becomes 5.
                                    if (_T_CK == 0 && ck > 0)
                                    {
                                        _T_CK = ttong1 * _TIEN_HANG / 100;
                                        _pt_ck = ttong1;
                                    }
                                    _VT_MA = rowVT["MA_VT"].ToString().Trim();
                                    _VT_TEN = rowVT["TEN_VT"].ToString().Trim();
                                    _VT_DVT = rowVT["DV_TINH"].ToString().Trim();
                                    VATTU_bean vt = new VATTU_bean();
                                    vt.Thanh_Tien = _TIEN_HANG;
                                    vt.Tien_CKhau = _T_CK;
                                    DataTable dtVT = new DataTable();
                                    string manhom = "";
                                    // A line without a code is matched by name in the list table.
                                    // The found code is reused, and the row is made public if it
                                    // is not already.
                                    if (_VT_MA == "")
                                    {
                                        dtVT = new DataTable();
                                        bool _check = false;
                                        // TOP 1 returns at most one row, so the loop below runs
                                        // once or not at all. When no row matches, _VT_MA stays
                                        // empty and a new item is created further down.
                                        daHoadon = new SqlDataAdapter("select top 1 * from [" + _TK_DL + "] where Ten_VT = @Ten_VT", conn);
                                        daHoadon.SelectCommand.Parameters.AddWithValue("@Ten_VT", _VT_TEN);
                                        daHoadon.Fill(dtVT);
                                        if (dtVT != null)
                                        {
                                            foreach (DataRow r in dtVT.Rows)
                                            {
                                                _VT_MA = r["Ma_VT"].ToString();
                                                manhom = r["Ma_Nhom"].ToString();
                                                _check = (bool)CommonFunctions.Parse(r["Ma_Nhom"].ToString(), DataType.BoolType);
                                            }
                                            if (!_check)
                                            {
                                                SqlCommand cmdPublic = new SqlCommand("Update [" + _TK_DL + "] SET isPublic =1  where Ma_VT = @Ma_VT", conn);
                                                cmdPublic.Parameters.AddWithValue("@Ma_VT", _VT_MA);
                                                cmdPublic.ExecuteNonQuery();
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // A line with a code is looked up by that code. A found
                                        // row is made public when needed, and its group is kept
                                        // for the new line.
                                        DataTable tbl = new DataTable();
                                        string _id = "";
                                        bool ispublic = false;
                                        daHoadon = new SqlDataAdapter("select top 1 Ma_Nhom,Ma_VT, Ten_VT,isPublic from [" + _TK_DL + "] where Ma_VT = @Ma_VT", conn);
                                        daHoadon.SelectCommand.Parameters.AddWithValue("@Ma_VT", _VT_MA);
                                        daHoadon.Fill(tbl);
                                        if (tbl != null)
                                        {
                                            foreach (DataRow r in tbl.Rows)
                                            {
                                                _id = r["Ma_VT"].ToString();
                                                manhom = r["Ma_Nhom"].ToString();
                                                ispublic = (bool)CommonFunctions.Parse(r["isPublic"].ToString(), DataType.BoolType);
                                            }
                                            if (!ispublic)
                                            {
                                                SqlCommand cmdPublic = new SqlCommand("Update [" + _TK_DL + "] SET isPublic =1  where Ma_VT = @Ma_VT", conn);
                                                cmdPublic.Parameters.AddWithValue("@Ma_VT", _VT_MA);
                                                cmdPublic.ExecuteNonQuery();
                                            }
                                        }
                                        // An unknown code is inserted as given, with a group from
                                        // getMa_Nhom, the line's unit price and unit, and ACT and
                                        // isPublic set to 1. DoSynchronize then runs for the new
                                        // code against the credit account.
                                        if (_id == "")
                                        {
                                            manhom = getMa_Nhom(_dmucVT, _cfgm, conn);
                                            SqlCommand cmdInsert = new SqlCommand("insert into [" + _TK_DL + "] (Ma_Nhom,Ma_VT,Ten_VT,Don_gia,DV_Tinh,ACT,isPublic) values (@Ma_Nhom,@Ma_VT,@Ten_VT,@Don_gia,@DV_Tinh,1,1) ", conn);
                                            cmdInsert.Parameters.AddWithValue("@Ma_Nhom", manhom);
                                            cmdInsert.Parameters.AddWithValue("@Ma_VT", _VT_MA);
                                            cmdInsert.Parameters.AddWithValue("@Ten_VT", _VT_TEN);
                                            cmdInsert.Parameters.AddWithValue("@Don_gia", _DON_GIA);
                                            cmdInsert.Parameters.AddWithValue("@DV_Tinh", _VT_DVT);
                                            cmdInsert.ExecuteNonQuery();
                                            baseBLL.DoSynchronize(bangCT.TK_CO, _VT_MA, "Ma_VT", _VT_MA, conn);
                                        }
                                    }
                                    // Ensures a group for the item created just below when neither
                                    // lookup supplied one.
                                    if (manhom == "")
                                    {
                                        manhom = getMa_Nhom(_dmucVT, _cfgm, conn);
                                    }
                                    // Reached only when a name search found nothing. A new code is
                                    // generated with the length taken from _cfgm.DoLon, the item
                                    // is inserted and DoSynchronize is called, as for a new given
                                    // code.
                                    if (_VT_MA == "")
                                    {
                                        _VT_MA = CommonFunctions.laymadt(_TK_DL, "Ma_VT", _cfgm.DoLon, conn);
                                        SqlCommand cmdInsert = new SqlCommand("insert into [" + _TK_DL + "] (Ma_Nhom,Ma_VT,Ten_VT,Don_gia,DV_Tinh,ACT,isPublic) values (@Ma_Nhom,@Ma_VT,@Ten_VT,@Don_gia,@DV_Tinh,1,1) ", conn);
                                        cmdInsert.Parameters.AddWithValue("@Ma_Nhom", manhom);
                                        cmdInsert.Parameters.AddWithValue("@Ma_VT", _VT_MA);
                                        cmdInsert.Parameters.AddWithValue("@Ten_VT", _VT_TEN);
                                        cmdInsert.Parameters.AddWithValue("@Don_gia", _DON_GIA);
                                        cmdInsert.Parameters.AddWithValue("@DV_Tinh", _VT_DVT);
                                        cmdInsert.ExecuteNonQuery();
                                        baseBLL.DoSynchronize(bangCT.TK_CO, _VT_MA, "Ma_VT", _VT_MA, conn);
                                    }
                                    // Gia_Mua keeps the original unit price, while Don_Gia and
                                    // Thanh_Tien are recomputed below after the discount.
                                    vt.Ma_VT = _VT_MA;
                                    vt.Ten_VT = _VT_TEN;
                                    vt.DV_tinh = _VT_DVT;
                                    vt.So_Luong = _SO_LUONG;
                                    vt.Tien_VAT = _T_THUE;
                                    vt.Thue_VAT = _T_Thue_suat;
                                    vt.Tien_CKhau = _T_CK;
                                    vt.CKhau = _pt_ck;
                                    vt.Gia_Mua = _DON_GIA;
                                    // The discount amount is spread over the quantity and taken
                                    // off the unit price, and the line amount is rebuilt from
                                    // quantity. For example, a price of 100 less 30 over a
                                    // quantity of 3, times 3, gives 270.
                                    if (_SO_LUONG != 0)
                                    {
                                        vt.Don_Gia = _DON_GIA - _T_CK / _SO_LUONG;
                                        vt.Thanh_Tien = vt.Don_Gia * _SO_LUONG;
                                    }
                                    else
                                    {
                                        // With zero quantity the whole discount comes off the unit
                                        // price, and Thanh_Tien keeps the file's line amount. A
                                        // price of 100 with a discount of 30 gives 70.
                                        vt.Don_Gia = (_DON_GIA - _T_CK);
                                    }
                                    // Writes the line under the credit account and the new
                                    // voucher's Loai, with both the original price and the
                                    // discounted price.
                                    vattu.insertAllRow(bangCT.TK_CO, _loai, _VT_MA, _VT_TEN, _VT_DVT, vt.Gia_Mua, vt.CKhau, vt.Tien_CKhau, vt.Thue_VAT, vt.Tien_VAT, vt.Don_Gia, vt.So_Luong, vt.Thanh_Tien, "", conn);
                                }

                            }
                            else if (_TK_DL.StartsWith("2"))
                            {
                                // Partner-style list: each line is matched or created as a partner
                                // with Ma_DT and Ten_DT. A new partner gets zero balances in DU_NO
                                // and DU_CO.
                                foreach (DataRow rowVT in dtVatTu.Rows)
                                {
                                    _VT_MA = rowVT["MA_VT"].ToString().Trim();
                                    _VT_TEN = rowVT["TEN_VT"].ToString().Trim();
                                    string manhom = "";
                                    if (_VT_MA == "")
                                    {
                                        bool _check = false;
                                        DataTable dtVT = new DataTable();
                                        // No code on the line: search by name. A match supplies
                                        // the code and group and is made public when needed.
                                        daHoadon = new SqlDataAdapter("select top 1 * from [" + _TK_DL + "] where Ten_DT = @Ten_DT", conn);
                                        daHoadon.SelectCommand.Parameters.AddWithValue("@Ten_DT", _VT_TEN);
                                        daHoadon.Fill(dtVT);
                                        if (dtVT != null)
                                        {
                                            foreach (DataRow r in dtVT.Rows)
                                            {
                                                _VT_MA = r["Ma_DT"].ToString();
                                                manhom = r["Ma_Nhom"].ToString();
                                                _check = (bool)CommonFunctions.Parse(r["isPublic"].ToString(), DataType.BoolType);
                                            }
                                            if (!_check)
                                            {
                                                SqlCommand cmdPublic = new SqlCommand("Update [" + _TK_DL + "] SET isPublic =1  where Ma_DT = @Ma_DT", conn);
                                                cmdPublic.Parameters.AddWithValue("@Ma_DT", _VT_MA);
                                                cmdPublic.ExecuteNonQuery();
                                            }
                                        }
                                    }
                                    else
                                    {
                                        DataTable dtTmp = new DataTable();
                                        string _id = "";
                                        bool ispublic = false;
                                        // Code given: look it up by code and make it public when
                                        // needed.
                                        daHoadon = new SqlDataAdapter("select top 1 Ma_Nhom,Ma_DT, Ten_DT,isPublic from [" + _TK_DL + "] where Ma_DT = @Ma_DT", conn);
                                        daHoadon.SelectCommand.Parameters.AddWithValue("@Ma_DT", _VT_MA);
                                        daHoadon.Fill(dtTmp);
                                        if (dtTmp != null)
                                        {
                                            foreach (DataRow r in dtTmp.Rows)
                                            {
                                                _id = r["Ma_DT"].ToString();
                                                manhom = r["Ma_Nhom"].ToString();
                                                ispublic = (bool)CommonFunctions.Parse(r["isPublic"].ToString(), DataType.BoolType);
                                            }
                                            if (!ispublic)
                                            {
                                                SqlCommand cmdPublic = new SqlCommand("Update [" + _TK_DL + "] SET isPublic =1  where Ma_DT = @Ma_DT", conn);
                                                cmdPublic.Parameters.AddWithValue("@Ma_DT", _VT_MA);
                                                cmdPublic.ExecuteNonQuery();
                                            }
                                        }
                                        // Here an unknown code is not kept. A new code is
                                        // generated with laymadt and the row is inserted under
                                        // that new code.
                                        if (_id == "")
                                        {
                                            manhom = getMa_Nhom(_dmucVT, _cfgm, conn);
                                            _VT_MA = CommonFunctions.laymadt(_TK_DL, "Ma_DT", _cfgm.DoLon, conn);
                                            SqlCommand cmdInsert = new SqlCommand("insert into [" + _TK_DL + "] (Ma_Nhom,Ma_DT,Ten_DT,DU_NO,DU_CO,isPublic) values (@Ma_Nhom,@Ma_DT,@Ten_DT,0,0,1) ", conn);
                                            cmdInsert.Parameters.AddWithValue("@Ma_Nhom", manhom);
                                            cmdInsert.Parameters.AddWithValue("@Ma_DT", _VT_MA);
                                            cmdInsert.Parameters.AddWithValue("@Ten_DT", _VT_TEN);
                                            cmdInsert.ExecuteNonQuery();
                                        }
                                    }

                                    // Falls back to a group from getMa_Nhom, then creates the
                                    // partner when the name search found nothing.
                                    if (manhom == "")
                                    {
                                        manhom = getMa_Nhom(_dmucVT, _cfgm, conn);
                                    }
                                    if (_VT_MA == "")
                                    {
                                        _VT_MA = CommonFunctions.laymadt(_TK_DL, "Ma_DT", _cfgm.DoLon, conn);
                                        SqlCommand cmdInsert = new SqlCommand("insert into [" + _TK_DL + "] (Ma_Nhom,Ma_DT,Ten_DT,DU_NO,DU_CO,isPublic) values (@Ma_Nhom,@Ma_DT,@Ten_DT,0,0,1) ", conn);
                                        cmdInsert.Parameters.AddWithValue("@Ma_Nhom", manhom);
                                        cmdInsert.Parameters.AddWithValue("@Ma_DT", _VT_MA);
                                        cmdInsert.Parameters.AddWithValue("@Ten_DT", _VT_TEN);
                                        cmdInsert.ExecuteNonQuery();
                                    }
                                    // Writes this line's partner onto the credit side of every
                                    // CTGHISO row with this Loai. With several lines, the last
                                    // line's partner is the one left.
                                    SqlCommand cmdCTGS = new SqlCommand("Update [CTGHISO] SET MA_CTCO=@Ma_DT,TEN_CTCO=@Ten_DT Where Loai=@LOAI", conn);
                                    cmdCTGS.Parameters.AddWithValue("@LOAI", _loai);
                                    cmdCTGS.Parameters.AddWithValue("@Ma_DT", _VT_MA);
                                    cmdCTGS.Parameters.AddWithValue("@Ten_DT", _VT_TEN);
                                    cmdCTGS.ExecuteNonQuery();
                                }
                            }


                            //Làm đòn kép
                            if (_NhomVTCO.StartsWith("4"))
                            {
                                //+Kiểm tra tồn tại dòng kép của chứng từ này hay chưa
                                int _id_tabKep = 0;
                                // Looks for a public CTGHISO row that points back to this voucher
                                // through ID_REC and has TK_CO equal to TK_DT_NB. Its LOAI is
                                // returned; zero or less means no double line yet.
                                _id_tabKep = CommonFunctions.checkExistID("CTGHISO", "Where isPublic = 1 and ID_REC = " + _loai + " And TK_CO = N'" + TK_DT_NB + "'", "LOAI", conn);

                                //Nếu chưa tồn tại thì thực hiện tạo mới phát sinh, ngược lại cập nhật phát sinh
                                if (_id_tabKep <= 0)
                                {
                                    // Creates the double line from the voucher and returns its
                                    // Loai.
                                    _id_tabKep = ctgs_bll.butToanKep(bangCT.LOAI, false, conn);
                                }
                                else
                                {
                                    // For an existing double line, the invoice number already
                                    // stored in VAT331 replaces _SO_HD for the steps below.
                                    _v = CommonFunctions.getCellValue("VAT331", "So_HD", "Where isPublic =1  AND Loai =@Value", _id_tabKep, conn);
                                    if (_v != null)
                                    {
                                        _SO_HD = _v.ToString();
                                    }
                                }
                                // SOCT2 of the voucher gets the invoice number, or the number read
                                // from VAT331 when a double line already existed.
                                CommonFunctions.updateRowValue("CTGHISO", "SOCT2", "Where Loai =" + _loai, _SO_HD, conn);
                                // The tax rows are rebuilt only when a double line id was found or
                                // created.
                                if (_id_tabKep > 0)
                                {
                                    //Xóa thông tin thuế VAT của chứng từ phát sinh, không hiệu lực do đã làm dòng kép
                                    CommonFunctions.ExecuteQuery("Delete From VAT331 Where Loai =" + _id_tabKep, conn);

                                    //Xử lý thuế VAT của hóa đơn (===> Làm dòng kép)
                                    VAT_BLL vatBLL = new VAT_BLL();
                                    //+Lấy ds thuế của hóa đơn
                                    DataTable dtVAT = new DataTable();
                                    // Sums line amounts and tax per tax rate over the TCHAT = 1
                                    // lines. Each rate becomes one tax row.
                                    daHoadon = new SqlDataAdapter(" SELECT THUE_SUAT,sum([THANH_TIEN]) AS TIEN_HANG,sum([THUE_VAT]) AS TIEN_THUE FROM [dbo].[tblImpHDExcel] \r\n                                                                      Where GuiID =@GuiID AND IsNull([VCODE],'') =@VCODE  AND TCHAT =1  Group by THUE_SUAT Order by THUE_SUAT", conn);
                                    daHoadon.SelectCommand.Parameters.AddWithValue("@VCODE", _Ma_DL);
                                    daHoadon.SelectCommand.Parameters.AddWithValue("@GuiID", gSend);
                                    daHoadon.Fill(dtVAT);
                                    if (dtVAT.Rows.Count > 0)
                                    {
                                        foreach (DataRow rVAT in dtVAT.Rows)
                                        {
                                            decimal TIEN_HHDV = 0, PTTHUE = 0, TIEN_NGTE = 0, THUE_NGTE = 0;
                                            PTTHUE = (decimal)CommonFunctions.Parse(rVAT["THUE_SUAT"].ToString(), DataType.decimalType);
                                            TIEN_NGTE = (decimal)CommonFunctions.Parse(rVAT["TIEN_HANG"].ToString(), DataType.decimalType);
                                            THUE_NGTE = (decimal)CommonFunctions.Parse(rVAT["TIEN_THUE"].ToString(), DataType.decimalType);
                                            // Net amount per rate. When a single rate covers the
                                            // whole invoice total, ck is taken off exactly: 1000
                                            // less 50 gives 950. Otherwise the discount percent is
                                            // applied: 600 and 400 at 5 percent give 570 and 380.
                                            if (ttong == TIEN_NGTE)
                                            {
                                                TIEN_HHDV = TIEN_NGTE - ck;
                                            }
                                            else
                                            {
                                                TIEN_HHDV = TIEN_NGTE - TIEN_NGTE * ttong1 / 100;
                                            }
                                            // Tax is recomputed from the net amount instead of
                                            // using the summed THUE_VAT: 950 at 10 percent gives
                                            // 95.
                                            THUE_NGTE = TIEN_HHDV * PTTHUE / 100;
                                            int _Loai_VAT2 = 1;
                                            // The rate sets the tax class. Above 5 gives 4,
                                            // exactly 5 gives 3 and exactly 0 gives 2. Anything
                                            // else, such as 3.5 or a negative rate, gives 1; 8
                                            // gives 4.
                                            if (PTTHUE > 5)
                                            {
                                                _Loai_VAT2 = 4;
                                            }
                                            else if (PTTHUE == 5)
                                            {
                                                _Loai_VAT2 = 3;
                                            }
                                            else if (PTTHUE == 0)
                                            {
                                                _Loai_VAT2 = 2;
                                            }
                                            else
                                            {
                                                _Loai_VAT2 = 1;
                                            }
                                            // The first argument is false on this sales path and
                                            // true on the purchase path. The row is keyed by the
                                            // double line's Loai and carries the resolved partner.
                                            vatBLL.xuLyVAT(false, _id_tabKep, _KY_HIEU, _SO_HD, bangCT.NGAYGS, _Ma_dt, _Ten_dt, _MST, bangCT.NOI_DUNG, TIEN_HHDV, PTTHUE, THUE_NGTE, _Loai_VAT2, "", conn);
                                        }
                                    }

                                    // Updates the double line on TK_DT_NB as the "CO" side, using
                                    // the header VAT amount and VCODE.
                                    vatBLL.Update_CTGHISO_VAT(_id_tabKep, _SO_HD, TK_DT_NB, "CO", _VAT, _Ma_DL, conn);

                                    // Logs the double entry with the header VAT as the new value.
                                    // bangCT.SOCT is empty here, since it was set to "" for every
                                    // invoice.
                                    App_LogDAO.InsertApp_Log("Nhập phát sinh" + bangCT.TK_CO, "Làm dòng kép - Thuế VAT hóa đơn số: " + _SO_HD + " của chứng từ: " + bangCT.SOCT + ", ngày: " + bangCT.NGAYGS.ToString("dd/MM/yyyy"), "", _VAT.ToString(), "", "CẬP NHẬP CHỨNG TỪ PHÁT SINH", "SUA", conn);
                                }


                            }
                            //Cập nhật thuế VAT vào danh sách thuế cho chứng từ phát sinh
                            //+ Xử lý tồn kho cho vật tư nhập kho
                            utilities.Khohang_DB.Stock_transfer(false, "CO", bangCT.TK_CO, _TKKHOTKDC, bangCT.NGAYGS, bangCT.LOAI, conn);
                            //+ Xử lý công nợ cho KH/NCC theo ds phát sinh vật tư ở trên
                            utilities.Khohang_DB.DMNH_transfer("KH", bangCT.NGAYGS, 0, bangCT.LOAI, conn);
                        }
                    }
                    else
                    {
                        bangCT.NOI_DUNG = "Hóa đơn mua vào HHDV số: " + _SO_HD;
                        ConfigMa _cfgm = new ConfigMa();
                        // For purchases the fallbacks are the startup lookups _TK_NO and _TKDL,
                        // not the class fields used for sales.
                        if (row["TK_NO"] != DBNull.Value)
                        {
                            bangCT.TK_NO = row["TK_NO"].ToString().Trim();
                        }
                        else
                        {
                            bangCT.TK_NO = _TK_NO;
                        }
                        if (row["TK_CO"] != DBNull.Value)
                        {
                            bangCT.TK_CO = row["TK_CO"].ToString().Trim();
                        }
                        else
                        {
                            bangCT.TK_CO = _TKDL;
                        }
                        // Format, group list and table all come from the debit account here,
                        // mirroring the sales branch's use of the credit account.
                        _cfgm = CommonFunctions.GetDinhdang(bangCT.TK_NO, conn);
                        string _dmucVT = "NhomVT" + bangCT.TK_NO;
                        string _NhomVT = "";
                        _NhomVT = CommonFunctions.getTableName(bangCT.TK_NO, conn);
                        bangCT.NOI_DUNG = "Hóa đơn mua vào HHDV số: " + _SO_HD;
                        bangCT.THANG_HT = bangCT.NGAYCT.Month;
                        bangCT.NamCT = BienTc.namLamViec;
                        //Xác nhận thông tin ID_tab trùng
                        if (_ID_INVOICE != "")
                            bangCT.ID_AUTO = "XML_" + _ID_INVOICE;
                        else
                            bangCT.ID_AUTO = "XML_" + _MAU_SO + "_" + _KY_HIEU + "_" + _SO_HD + "_" + _MST;
                        // Outside the double-entry setup the voucher carries tax included: 1000
                        // plus 100 gives 1100.
                        if (!_NhomVTNO.StartsWith("3"))
                        {
                            bangCT.TIEN = _TIEN + _VAT;
                            bangCT.TienTT = bangCT.TIEN;
                        }
                        // An existing ID_AUTO on the same date skips the invoice entirely.
                        _loai = ctgs_bll.checkExistRowbyIDAuto_NgayCT(bangCT.ID_AUTO, bangCT.NGAYCT, conn);
                        bangCT.ID_REC = _loai;
                        bangCT.LOAI = _loai;
                        //Thêm mới chứng từ hóa đơn
                        if (_loai == 0)
                        {
                            if (!string.IsNullOrWhiteSpace(bangCT.MA_CTNO))
                            {
                                _Ma_dt = bangCT.MA_CTNO;
                                _Ten_dt = bangCT.TEN_CTNO;
                                _HO_TEN = bangCT.DOITUONG;
                                _DIA_CHI = bangCT.DIACHI;
                            }
                            else
                            {
                                _Ma_dt = bangCT.MA_CTCO;
                                _Ten_dt = bangCT.TEN_CTCO;
                                _HO_TEN = bangCT.DOITUONG2;
                                _DIA_CHI = bangCT.DIACHI2;
                            }
                            DSKH_utility _d = new DSKH_utility();
                            // Resolves the supplier ("NCC") the same way the sales branch resolves
                            // the customer.
                            _d = getTTKH("NCC", _MST, _Ma_dt, _Ten_dt, _HO_TEN, _DIA_CHI, conn);
                            bangCT.MA_CTNO = _d.Ma_dt;
                            bangCT.MA_CTCO = _d.Ma_dt;
                            bangCT.TEN_CTNO = _d.Ten_dt;
                            bangCT.TEN_CTCO = _d.Ten_dt;
                            // The returned Loai links the voucher to its item rows, partner
                            // updates and double entry, as on the sales path.
                            _loai = ctgs_bll.add_rowHD(bangCT, conn);
                            bangCT.ID_REC = _loai;
                            bangCT.LOAI = _loai;
                            DataTable dtVatTu = new DataTable();
                            // Purchase lines include TCHAT 1, 2 and 5, and VCODE is compared
                            // without IsNull. An empty _Ma_DL therefore does not match lines whose
                            // VCODE is NULL.
                            daHoadon = new SqlDataAdapter(" SELECT [MA_VT],[TEN_VT],[DV_TINH],[DON_GIA],\r\n                                                                [SO_LUONG],[THANH_TIEN],[THUE_SUAT],[THUE_VAT],\r\n                                                                [CKHAU],[TIEN_CK],[TY_GIA],[TIEN_NTE],[NGOAI_TE]\r\n                                                                FROM [dbo].[tblImpHDExcel] \r\n                                                                Where GuiID =@GuiID AND [VCODE] =@VCODE AND (TCHAT =1 or TCHAT = 2 or TCHAT = 5)", conn);
                            daHoadon.SelectCommand.Parameters.AddWithValue("@VCODE", _Ma_DL);
                            daHoadon.SelectCommand.Parameters.AddWithValue("@GuiID", gSend);
                            daHoadon.Fill(dtVatTu);
                            // Same split as for sales, tested on the debit account: item list,
                            // partner list when the table name starts with "2", or no line rows at
                            // all.
                            if (bangtk_bll.isVatTu(bangCT.TK_NO, conn))
                            {
                                foreach (DataRow rowVT in dtVatTu.Rows)
                                {
                                    decimal _TY_GIA = (decimal)CommonFunctions.Parse(rowVT["TY_GIA"].ToString(), DataType.decimalType);
                                    decimal _DON_GIA = (decimal)CommonFunctions.Parse(rowVT["DON_GIA"].ToString(), DataType.decimalType);
                                    decimal _SO_LUONG = (decimal)CommonFunctions.Parse(rowVT["SO_LUONG"].ToString(), DataType.decimalType);
                                    decimal _TIEN_HANG = (decimal)CommonFunctions.Parse(rowVT["THANH_TIEN"].ToString(), DataType.decimalType);
                                    decimal _T_THUE = (decimal)CommonFunctions.Parse(rowVT["THUE_VAT"].ToString(), DataType.decimalType);
                                    decimal _T_CK = (decimal)CommonFunctions.Parse(rowVT["TIEN_CK"].ToString(), DataType.decimalType);
                                    decimal _T_Thue_suat = (decimal)CommonFunctions.Parse(rowVT["THUE_SUAT"].ToString(), DataType.decimalType);
                                    decimal _pt_ck = (decimal)CommonFunctions.Parse(rowVT["CKHAU"].ToString(), DataType.decimalType);
                                    // Spreads the common discount over lines that have none,
                                    // exactly as for sales: ttong1 5 on 200 gives 10.
                                    if (_T_CK == 0 && ck > 0)
                                    {
                                        _T_CK = ttong1 * _TIEN_HANG / 100;
                                        _pt_ck = ttong1;
                                    }
                                    _VT_MA = rowVT["MA_VT"].ToString().Trim();
                                    _VT_TEN = rowVT["TEN_VT"].ToString().Trim();
                                    _VT_DVT = rowVT["DV_TINH"].ToString().Trim();
                                    DataTable dtVT = new DataTable();
                                    string manhom = "";
                                    VATTU_bean vt = new VATTU_bean();
                                    vt.Thanh_Tien = _TIEN_HANG;
                                    vt.Tien_CKhau = _T_CK;
                                    // A name match is used only when the search returns a row. The
                                    // row is made public when needed, and its code and group are
                                    // reused.
                                    if (_VT_MA == "")
                                    {
                                        dtVT = new DataTable();
                                        bool _check = false;
                                        daHoadon = new SqlDataAdapter("select top 1 * from [" + _NhomVT + "] where Ten_VT = @Ten_VT", conn);
                                        daHoadon.SelectCommand.Parameters.AddWithValue("@Ten_VT", _VT_TEN);
                                        daHoadon.Fill(dtVT);
                                        if (dtVT != null)
                                        {
                                            if (dtVT.Rows.Count > 0)
                                            {
                                                foreach (DataRow r in dtVT.Rows)
                                                {
                                                    _VT_MA = r["Ma_VT"].ToString();
                                                    manhom = r["Ma_Nhom"].ToString();
                                                    _check = (bool)CommonFunctions.Parse(r["Ma_Nhom"].ToString(), DataType.BoolType);
                                                }
                                                if (!_check)
                                                {
                                                    SqlCommand cmdPublic = new SqlCommand("Update [" + _NhomVT + "] SET isPublic =1  where Ma_VT = @Ma_VT", conn);
                                                    cmdPublic.Parameters.AddWithValue("@Ma_VT", _VT_MA);
                                                    cmdPublic.ExecuteNonQuery();
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {

                                        DataTable tbl = new DataTable();
                                        string _id = "";
                                        bool ispublic = false;
                                        daHoadon = new SqlDataAdapter("select top 1 Ma_Nhom,Ma_VT, Ten_VT,isPublic from [" + _NhomVT + "] where Ma_VT = @Ma_VT", conn);
                                        daHoadon.SelectCommand.Parameters.AddWithValue("@Ma_VT", _VT_MA);
                                        daHoadon.Fill(tbl);
                                        if (tbl != null)
                                        {
                                            foreach (DataRow r in tbl.Rows)
                                            {
                                                _id = r["Ma_VT"].ToString();
                                                manhom = r["Ma_Nhom"].ToString();
                                                ispublic = (bool)CommonFunctions.Parse(r["isPublic"].ToString(), DataType.BoolType);
                                            }
                                            if (!ispublic)
                                            {
                                                SqlCommand cmdPublic = new SqlCommand("Update [" + _NhomVT + "] SET isPublic =1  where Ma_VT = @Ma_VT", conn);
                                                cmdPublic.Parameters.AddWithValue("@Ma_VT", _VT_MA);
                                                cmdPublic.ExecuteNonQuery();
                                            }
                                        }
                                        // An unknown given code is inserted as is and then
                                        // synchronized against the debit account.
                                        if (_id == "")
                                        {
                                            manhom = getMa_Nhom(_dmucVT, _cfgm, conn);
                                            SqlCommand cmdInsert = new SqlCommand("insert into [" + _NhomVT + "] (Ma_Nhom,Ma_VT,Ten_VT,Don_gia,DV_Tinh,ACT,isPublic) values (@Ma_Nhom,@Ma_VT,@Ten_VT,@Don_gia,@DV_Tinh,1,1) ", conn);
                                            cmdInsert.Parameters.AddWithValue("@Ma_Nhom", manhom);
                                            cmdInsert.Parameters.AddWithValue("@Ma_VT", _VT_MA);
                                            cmdInsert.Parameters.AddWithValue("@Ten_VT", _VT_TEN);
                                            cmdInsert.Parameters.AddWithValue("@Don_gia", _DON_GIA);
                                            cmdInsert.Parameters.AddWithValue("@DV_Tinh", _VT_DVT);
                                            cmdInsert.ExecuteNonQuery();
                                            baseBLL.DoSynchronize(bangCT.TK_NO, _VT_MA, "Ma_VT", _VT_MA, conn);
                                        }
                                    }
                                    if (manhom == "")
                                    {
                                        manhom = getMa_Nhom(_dmucVT, _cfgm, conn);
                                    }
                                    // Still no code after the name search: generate one with
                                    // laymadt, insert the item and synchronize it.
                                    if (_VT_MA == "")
                                    {
                                        _VT_MA = CommonFunctions.laymadt(_NhomVT, "Ma_VT", _cfgm.DoLon, conn);
                                        SqlCommand cmdInsert = new SqlCommand("insert into [" + _NhomVT + "] (Ma_Nhom,Ma_VT,Ten_VT,Don_gia,DV_Tinh,ACT,isPublic) values (@Ma_Nhom,@Ma_VT,@Ten_VT,@Don_gia,@DV_Tinh,1,1) ", conn);
                                        cmdInsert.Parameters.AddWithValue("@Ma_Nhom", manhom);
                                        cmdInsert.Parameters.AddWithValue("@Ma_VT", _VT_MA);
                                        cmdInsert.Parameters.AddWithValue("@Ten_VT", _VT_TEN);
                                        cmdInsert.Parameters.AddWithValue("@Don_gia", _DON_GIA);
                                        cmdInsert.Parameters.AddWithValue("@DV_Tinh", _VT_DVT);
                                        cmdInsert.ExecuteNonQuery();
                                        baseBLL.DoSynchronize(bangCT.TK_NO, _VT_MA, "Ma_VT", _VT_MA, conn);
                                    }
                                    vt.Ma_VT = _VT_MA;
                                    vt.Ten_VT = _VT_TEN;
                                    vt.DV_tinh = _VT_DVT;
                                    vt.So_Luong = _SO_LUONG;
                                    vt.Tien_CKhau = _T_CK;
                                    vt.CKhau = _pt_ck;
                                    vt.Gia_Mua = _DON_GIA;
                                    // Outside the double-entry setup tax is folded into the price.
                                    // A price of 100 at 10 percent becomes 110, and a quantity of
                                    // 3 gives 330; with zero quantity Thanh_Tien is 110. The
                                    // discount is not taken off the price on this path.
                                    if (!_NhomVTNO.StartsWith("3"))
                                    {
                                        vt.Gia_Mua = _DON_GIA * (1 + (_T_Thue_suat / 100));
                                        vt.Don_Gia = vt.Gia_Mua;
                                        if (_SO_LUONG != 0)
                                        {
                                            vt.Thanh_Tien = vt.Gia_Mua * _SO_LUONG;
                                        }
                                        else
                                        {
                                            vt.Thanh_Tien = vt.Gia_Mua;
                                        }
                                    }
                                    else
                                    {
                                        // In the double-entry setup the file's price and line
                                        // amount are kept. With zero quantity both prices are 0,
                                        // and Thanh_Tien stays the file's line amount.
                                        if (_SO_LUONG != 0)
                                        {

                                            vt.Don_Gia = _DON_GIA;
                                            vt.Thanh_Tien = _TIEN_HANG;
                                        }
                                        else
                                        {
                                            vt.Gia_Mua = 0;
                                            vt.Don_Gia = 0;
                                        }
                                    }

                                    // The line's tax rate and tax amount are set here, just before
                                    // the row is written.
                                    vt.Thue_VAT = _T_Thue_suat;
                                    vt.Tien_VAT = _T_THUE;
                                    // Writes the line under the debit account and the new
                                    // voucher's Loai.
                                    vattu.insertAllRow(bangCT.TK_NO, _loai, _VT_MA, _VT_TEN, _VT_DVT, vt.Gia_Mua, vt.CKhau, vt.Tien_CKhau, vt.Thue_VAT, vt.Tien_VAT, vt.Don_Gia, vt.So_Luong, vt.Thanh_Tien, "", conn);

                                }
                            }
                            else if (_NhomVT.StartsWith("2"))
                            {
                                // Partner-style list for purchases: the same match-or-create steps
                                // as the sales branch, on the table of the debit account.
                                foreach (DataRow rowVT in dtVatTu.Rows)
                                {
                                    _VT_MA = rowVT["MA_VT"].ToString().Trim();
                                    _VT_TEN = rowVT["TEN_VT"].ToString().Trim();
                                    DataTable dtVT = new DataTable();
                                    string manhom = "";
                                    if (_VT_MA == "")
                                    {
                                        bool _check = false;
                                        daHoadon = new SqlDataAdapter("select top 1 * from [" + _NhomVT + "] where Ten_DT = @Ten_DT", conn);
                                        daHoadon.SelectCommand.Parameters.AddWithValue("@Ten_DT", _VT_TEN);
                                        daHoadon.Fill(dtVT);
                                        if (dtVT != null)
                                        {
                                            foreach (DataRow r in dtVT.Rows)
                                            {
                                                _VT_MA = r["Ma_DT"].ToString();
                                                manhom = r["Ma_Nhom"].ToString();
                                                _check = (bool)CommonFunctions.Parse(r["isPublic"].ToString(), DataType.BoolType);
                                            }
                                            if (!_check)
                                            {
                                                SqlCommand cmdPublic = new SqlCommand("Update [" + _NhomVT + "] SET isPublic =1  where Ma_DT = @Ma_DT", conn);
                                                cmdPublic.Parameters.AddWithValue("@Ma_DT", _VT_MA);
                                                cmdPublic.ExecuteNonQuery();
                                            }
                                        }
                                    }
                                    else
                                    {
                                        DataTable tabl = new DataTable();
                                        string _idx = "";
                                        bool ispublic = false;
                                        daHoadon = new SqlDataAdapter("select top 1 Ma_Nhom,Ma_DT, Ten_DT,isPublic from [" + _NhomVT + "] where Ma_DT = @Ma_DT", conn);
                                        daHoadon.SelectCommand.Parameters.AddWithValue("@Ma_DT", _VT_MA);
                                        daHoadon.Fill(tabl);
                                        if (tabl != null)
                                        {
                                            foreach (DataRow r in tabl.Rows)
                                            {
                                                _idx = r["Ma_DT"].ToString();
                                                manhom = r["Ma_Nhom"].ToString();
                                                ispublic = (bool)CommonFunctions.Parse(r["isPublic"].ToString(), DataType.BoolType);
                                            }
                                            if (!ispublic)
                                            {
                                                SqlCommand cmdPublic = new SqlCommand("Update [" + _NhomVT + "] SET isPublic =1  where Ma_DT = @Ma_DT", conn);
                                                cmdPublic.Parameters.AddWithValue("@Ma_DT", _VT_MA);
                                                cmdPublic.ExecuteNonQuery();
                                            }
                                        }
                                        // An unknown given code is replaced by a newly generated
                                        // one before the partner is inserted.
                                        if (_idx == "")
                                        {
                                            manhom = getMa_Nhom(_dmucVT, _cfgm, conn);
                                            _VT_MA = CommonFunctions.laymadt(_NhomVT, "Ma_DT", _cfgm.DoLon, conn);
                                            SqlCommand cmdInsert = new SqlCommand("insert into [" + _NhomVT + "] (Ma_Nhom,Ma_DT,Ten_DT,DU_NO,DU_CO,isPublic) values (@Ma_Nhom,@Ma_DT,@Ten_DT,0,0,1) ", conn);
                                            cmdInsert.Parameters.AddWithValue("@Ma_Nhom", manhom);
                                            cmdInsert.Parameters.AddWithValue("@Ma_DT", _VT_MA);
                                            cmdInsert.Parameters.AddWithValue("@Ten_DT", _VT_TEN);
                                            cmdInsert.ExecuteNonQuery();
                                        }
                                    }
                                    if (manhom == "")
                                    {
                                        manhom = getMa_Nhom(_dmucVT, _cfgm, conn);
                                    }
                                    if (_VT_MA == "")
                                    {
                                        _VT_MA = CommonFunctions.laymadt(_NhomVT, "Ma_DT", _cfgm.DoLon, conn);
                                        SqlCommand cmdInsert = new SqlCommand("insert into [" + _NhomVT + "] (Ma_Nhom,Ma_DT,Ten_DT,DU_NO,DU_CO,isPublic) values (@Ma_Nhom,@Ma_DT,@Ten_DT,0,0,1) ", conn);
                                        cmdInsert.Parameters.AddWithValue("@Ma_Nhom", manhom);
                                        cmdInsert.Parameters.AddWithValue("@Ma_DT", _VT_MA);
                                        cmdInsert.Parameters.AddWithValue("@Ten_DT", _VT_TEN);
                                        cmdInsert.ExecuteNonQuery();
                                    }
                                    // Sets the debit-side partner of every CTGHISO row with this
                                    // Loai; the last line's partner is the one left.
                                    SqlCommand cmdCTGS = new SqlCommand("Update [CTGHISO] SET MA_CTNO=@Ma_DT,TEN_CTNO=@Ten_DT Where Loai=@LOAI", conn);
                                    cmdCTGS.Parameters.AddWithValue("@LOAI", _loai);
                                    cmdCTGS.Parameters.AddWithValue("@Ma_DT", _VT_MA);
                                    cmdCTGS.Parameters.AddWithValue("@Ten_DT", _VT_TEN);
                                    cmdCTGS.ExecuteNonQuery();
                                }
                            }
                            //Làm đòn kép
                            if (_NhomVTNO.StartsWith("3"))
                            {
                                //+Kiểm tra tồn tại dòng kép của chứng từ này hay chưa
                                int _id_tabKep = 0;
                                // Looks for a public CTGHISO row pointing back to this voucher
                                // with TK_NO equal to _T153, and returns its LOAI.
                                _id_tabKep = CommonFunctions.checkExistID("CTGHISO", "Where isPublic = 1 and ID_REC = " + _loai + " And TK_NO = N'" + _T153 + "'", "LOAI", conn);
                                //Nếu chưa tồn tại thì thực hiện tạo mới phát sinh, ngược lại cập nhật phát sinh
                                if (_id_tabKep <= 0)
                                {
                                    _id_tabKep = ctgs_bll.butToanKep(bangCT.LOAI, false, conn);
                                }
                                else
                                {
                                    _v = CommonFunctions.getCellValue("VAT133", "So_HD", "Where isPublic =1  AND Loai =@Value", _id_tabKep, conn);
                                    if (_v != null)
                                    {
                                        _SO_HD = _v.ToString();
                                    }
                                    // Unlike the sales path, butToanKep is called again even when
                                    // a double line was found, after its invoice number has been
                                    // read from VAT133.
                                    _id_tabKep = ctgs_bll.butToanKep(bangCT.LOAI, false, conn);
                                }

                                // Rebuilds the VAT133 rows only when a double line id is positive,
                                // deleting the old ones first so none are duplicated.
                                if (_id_tabKep > 0)
                                {
                                    //Xóa thông tin thuế VAT của chứng từ phát sinh, không hiệu lực do đã làm dòng kép
                                    CommonFunctions.ExecuteQuery("Delete From VAT133 Where Loai =" + _id_tabKep, conn);

                                    //Xử lý thuế VAT của hóa đơn (===> Làm dòng kép)
                                    VAT_BLL vatBLL = new VAT_BLL();
                                    //+Lấy ds thuế của hóa đơn
                                    DataTable dtVAT = new DataTable();
                                    // Groups the purchase lines with TCHAT 1, 2 or 5 by tax rate,
                                    // matching the line filter used above.
                                    daHoadon = new SqlDataAdapter(" SELECT THUE_SUAT,sum([THANH_TIEN]) AS TIEN_HANG,sum([THUE_VAT]) AS TIEN_THUE FROM [dbo].[tblImpHDExcel] \r\n                                                                      Where GuiID =@GuiID AND [VCODE] =@VCODE AND (TCHAT =1 or TCHAT = 2 or TCHAT = 5) Group by THUE_SUAT Order by THUE_SUAT", conn);
                                    daHoadon.SelectCommand.Parameters.AddWithValue("@VCODE", _Ma_DL);
                                    daHoadon.SelectCommand.Parameters.AddWithValue("@GuiID", gSend);
                                    daHoadon.Fill(dtVAT);
                                    if (dtVAT.Rows.Count > 0)
                                    {
                                        foreach (DataRow rVAT in dtVAT.Rows)
                                        {
                                            decimal TIEN_HHDV = 0, PTTHUE = 0, TIEN_NGTE = 0, THUE_NGTE = 0;
                                            PTTHUE = (decimal)CommonFunctions.Parse(rVAT["THUE_SUAT"].ToString(), DataType.decimalType);
                                            TIEN_NGTE = (decimal)CommonFunctions.Parse(rVAT["TIEN_HANG"].ToString(), DataType.decimalType);
                                            THUE_NGTE = (decimal)CommonFunctions.Parse(rVAT["TIEN_THUE"].ToString(), DataType.decimalType);
                                            // Same net amount rule as for sales: exact ck for a
                                            // single rate covering ttong, the discount percent
                                            // otherwise; tax is then recomputed from the net
                                            // amount.
                                            if (ttong == TIEN_NGTE)
                                            {
                                                TIEN_HHDV = TIEN_NGTE - ck;
                                            }
                                            else
                                            {
                                                TIEN_HHDV = TIEN_NGTE - TIEN_NGTE * ttong1 / 100;
                                            }
                                            THUE_NGTE = TIEN_HHDV * PTTHUE / 100;
                                            int _Loai_VAT2 = 0;
                                            // The tax class comes from the invoice form number and
                                            // is held within 1 to 5. "3" gives 3, while "7", "0"
                                            // or text that parses to 0 give 1.
                                            _Loai_VAT2 = (int)CommonFunctions.Parse(_MAU, DataType.intType);
                                            if (_Loai_VAT2 > 5) _Loai_VAT2 = 1;
                                            if (_Loai_VAT2 < 1) _Loai_VAT2 = 1;
                                            vatBLL.xuLyVAT(true, _id_tabKep, _KY_HIEU, _SO_HD, bangCT.NGAYGS, _Ma_dt, _Ten_dt, _MST, bangCT.NOI_DUNG, TIEN_HHDV, PTTHUE, THUE_NGTE, _Loai_VAT2, "", conn);
                                        }
                                    }

                                    // Updates the double line on _T153 as the "NO" side with the
                                    // header VAT amount. No stock or debt transfer follows on the
                                    // purchase path.
                                    vatBLL.Update_CTGHISO_VAT(_id_tabKep, _SO_HD, _T153, "NO", _VAT, _Ma_DL, conn);

                                    App_LogDAO.InsertApp_Log("Nhập phát sinh" + bangCT.TK_NO, "Làm dòng kép - Thuế VAT hóa đơn số: " + _SO_HD + " của chứng từ: " + bangCT.SOCT + ", ngày: " + bangCT.NGAYGS.ToString("dd/MM/yyyy"), "", _VAT.ToString(), "", "CẬP NHẬP CHỨNG TỪ PHÁT SINH", "SUA", conn);
                                }
                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                // Any failure stops the import at the current invoice and goes to the caller.
                // Invoices completed before it are not undone here.
                throw ex;
            }
        }
    }
}
