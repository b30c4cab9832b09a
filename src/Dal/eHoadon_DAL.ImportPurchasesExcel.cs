/*
 * Imports purchase invoices that are staged in tblImpHDExcel into the ledger tables.
 * UpdatetoDB2SQL refreshes the staging rows of one GuiID batch. importHDinfromExcel reads the
 * staged rows grouped by invoice header. For each invoice it finds or creates the supplier and
 * goods records, posts a voucher with one goods line per item, then adds the VAT line and VAT
 * record. getTTKH finds a DSKH party by tax code, code or name, or creates one, and
 * loadDataTableParam runs single-parameter queries. All work runs on the caller's SqlConnection,
 * and importHDinfromExcel also relies on the class's bangCT, ctgs_bll, vattu and tk_CO members.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MIVAVEL.Bean;

namespace MIVAVEL.Dal
{
    partial class eHoadon_DAL
    {
        /// <summary>
        /// Posts the staged invoices as purchase vouchers. It first hands dtImport to UpdateDB2SQL,
        /// then reads account settings, then loops over invoice headers. Each new invoice gets a
        /// voucher, a supplier if needed and one goods line per staged item. Every invoice, new or
        /// already posted, then goes through the VAT step. No transaction is opened here, so after
        /// a failure part way the earlier invoices stay posted unless the caller wraps the
        /// connection in one.
        /// </summary>
        public void importHDinfromExcel(DataTable dtImport, SqlConnection conn)
        {
            try
            {
                //bien chung
                string tk_no_hang_hoa = "1331";
                string tk_co_nccxk = "3311";
                string tk_khdh = "1561";

                DataTable dtKHTo = new DataTable();

                UpdateDB2SQL(dtImport, conn);
                //Thuc hien lay thong tin cau hinh db
                Object value = CommonFunctions.getCellValue("Select Top 1 SO_TK from AutoTK where Ctiet ='NCC' AND isPublic =1 AND Left(Mau,1) ='2'", conn);
                // Each setting comes from the first matching row. A null result means there was no
                // row, and the default is kept.
                if (value != null)
                {
                    tk_co_nccxk = value.ToString();
                }
                value = CommonFunctions.getCellValue("Select Top 1 SO_TK from AutoTK where Ctiet ='NCC' AND isPublic =1 AND Left(Mau,1) ='3'", conn);
                if (value != null)
                {
                    tk_no_hang_hoa = value.ToString();
                }

                // The BTXK setting can move the goods account, which in turn changes the goods
                // table, group table and code format chosen below.
                value = CommonFunctions.getCellValue("Select Top 1 KCCO from BTXK Where isPublic =1", conn);
                if (value != null)
                {
                    tk_khdh = value.ToString();
                }
                // The goods table name and the code format both derive from tk_khdh, so they
                // follow whatever the BTXK setting chose.
                string TKCO_khdhang = CommonFunctions.getTableName(tk_khdh, conn);
                ConfigMa cauhinhKHCon = new ConfigMa();
                cauhinhKHCon = CommonFunctions.GetDinhdang(tk_khdh, conn);
                // Builds the name of the matching group table. For example, account 1561 gives
                // Nhomvt1561.
                string tb_nhomVT = "Nhomvt" + tk_khdh;
                //The end Thuc hien lay thong tin cau hinh db
                string ten_dt_HD = "";
                string ma_dt = "";
                int loai = 0;

                string dv_tinh_vt = "";
                string ten_vt = "";


                // Returns one row per distinct header. Grouping on every header column collapses
                // the per-item rows of an invoice into one, provided those rows carry identical
                // header values. Rows that differ in any grouped column, such as TIEN or VAT, come
                // out as separate headers for the same SO_HD.
                dtKHTo = CommonFunctions.load_DataTable(@" SELECT [MAU_SO],[KY_HIEU],[SO_HD],[NGAY_HD],[HO_TEN]
                                                    ,[TEN_DT],[MST],[DIA_CHI],[HTTT],[VCODE],[TIEN],[VAT],[CK],[TY_GIA]
                                                    FROM [dbo].[tblImpHDExcel] Group by [MAU_SO],[KY_HIEU],[SO_HD],[NGAY_HD],[HO_TEN]
                                                    ,[TEN_DT],[MST],[DIA_CHI],[HTTT],[VCODE],[TIEN],[VAT],[CK],[TY_GIA]
	                                               Order by [MAU_SO],[KY_HIEU],[SO_HD],[NGAY_HD]", conn);
                foreach (DataRow dr_KHTo in dtKHTo.Rows)
                {
                    // bangCT is a class member, so a fresh instance per invoice keeps values from
                    // the previous invoice out of this one.
                    bangCT = new BangCTGS();
                
                    // loai, ma_dt and ten_dt_HD are declared outside the loop and are read again
                    // in the VAT step, so they are reset for every invoice.
                    loai = 0;
                    ten_dt_HD="";
                    ma_dt = "";
                    string ma_vthd = "";
                    string so_hd_in = dr_KHTo["SO_HD"].ToString();

                    string mst_In = dr_KHTo["MST"].ToString();
                    string ky_hieu = dr_KHTo["KY_HIEU"].ToString();
                    string mau1 = dr_KHTo["MAU_SO"].ToString();
                    // The header TIEN fills both TIEN and TienTT of the voucher. The header VAT
                    // value becomes thueSuat and is used only in the VAT step.
                    decimal tongCP1 = (decimal)CommonFunctions.Parse(dr_KHTo["TIEN"].ToString(), DataType.decimalType);

                    decimal thueSuat = (decimal)CommonFunctions.Parse(dr_KHTo["VAT"].ToString(), DataType.decimalType);
                    decimal duChi = 0;

                    bangCT.SOCT = so_hd_in;
                    bangCT.NGAYCT = (DateTime)CommonFunctions.Parse(dr_KHTo["NGAY_HD"].ToString(), CommonFunctions.IS_DATE);
                    bangCT.NGAYGS = bangCT.NGAYCT;
                    bangCT.mUser = BienTc.username;
                    bangCT.LOAI = loai;
                    bangCT.TK_NO = tk_khdh;
                    bangCT.TK_CO = tk_co_nccxk;
                    bangCT.STT = CommonFunctions.LayStt("CTGHISO", "STT", conn);
                    bangCT.NOI_DUNG = "Mua hàng theo hoá đơn:" + so_hd_in;
                    bangCT.TIEN = tongCP1;
                    bangCT.TienTT = tongCP1;
                    bangCT.ID_REC = loai;
                    bangCT.THANG_HT = bangCT.NGAYCT.Month;
                    bangCT.NamCT = BienTc.namLamViec;
                    // The duplicate-check key. For example, accounts 1561 and 3311, symbol AB and
                    // number 123 give 1561_3311_AB_123. Together with NGAYCT it is checked below,
                    // so importing the same invoice again does not post it twice.
                    bangCT.ID_AUTO = bangCT.TK_NO + "_" + bangCT.TK_CO + "_" + ky_hieu + "_" + so_hd_in;

                    // Zero means no voucher with this key and date exists yet. A nonzero result
                    // stays in loai and is used as ID_REC in the VAT step, so an existing invoice
                    // skips supplier, voucher and goods creation.
                    loai = ctgs_bll.checkExistRowbyIDAuto_NgayCT(bangCT.ID_AUTO, bangCT.NGAYCT, conn);

                    if (loai == 0)
                    {
                        DataTable dtNguoikhto = new DataTable();
                        ma_dt = "";
                        ten_dt_HD = dr_KHTo["TEN_DT"].ToString();
                        // The MST <> '' condition means an invoice with an empty tax code never
                        // matches and always creates a new DSKH row. When a supplier matches, its
                        // stored code and name replace the name from the file.
                        dtNguoikhto = loadDataTableParam(@"Select top 1 ma_dt,ten_dt from DSKH Where MST = @MST and MST <> '' and isPublic = 1", "@MST", mst_In, conn);
                        if (dtNguoikhto.Rows.Count == 0)
                        {
                            // The new supplier gets a generated code, the first public NhomNCC
                            // group (empty when there is none), LoaiNhom 1 and isPublic 1.
                            ma_dt = CommonFunctions.laymadt("DSKH", "Ma_dt", cauhinhKHCon.DoLon, conn);
                            DataTable lisTDB = new DataTable();
                           string manhom = "";
                            lisTDB = CommonFunctions.load_DataTable("select top 1 Ma_Nhom from NhomNCC where isPublic = 1", conn);
                            foreach (DataRow dr in lisTDB.Rows)
                            {
                                manhom = dr["Ma_Nhom"].ToString();
                            }
                            string sqlNccEdit = "insert into DSKH(Ma_nhom,ma_dt,ten_dt,MST,LoaiNhom,isPublic) values (@manhom,@ma_dt,@ten_dt,@MST,1,1) ";
                            SqlCommand cmdNccEdit = new SqlCommand(sqlNccEdit, conn);
                            cmdNccEdit.Parameters.AddWithValue("@manhom", manhom);
                            cmdNccEdit.Parameters.AddWithValue("@ma_dt", ma_dt);
                            cmdNccEdit.Parameters.AddWithValue("@ten_dt", ten_dt_HD);
                            cmdNccEdit.Parameters.AddWithValue("@MST", mst_In);
                            cmdNccEdit.ExecuteNonQuery();

                        }
                        else
                        {
                            foreach (DataRow dr in dtNguoikhto.Rows)
                            {
                                ma_dt = dr["ma_dt"].ToString();
                                ten_dt_HD = dr["ten_dt"].ToString();
                            }
                        }
                        // The same party is set on both the debit and credit sides of the voucher.
                        bangCT.MA_CTNO = ma_dt;
                        bangCT.MA_CTCO = ma_dt;
                        bangCT.TEN_CTNO = ten_dt_HD;
                        bangCT.TEN_CTCO = ten_dt_HD;
                        loai = ctgs_bll.add_rowHD(bangCT, conn);
                        // LOAI is reassigned to the key returned by the insert.
                        bangCT.LOAI = loai;
                        //Luu thong tin hang hoa cua hoa don
                        DataTable dtHangHoaHoaDon = new DataTable();
                        // Items are matched back to this header by MAU_SO, KY_HIEU and SO_HD only.
                        // All staged rows of the invoice are posted under the voucher key just
                        // returned.
                        SqlDataAdapter sqlDataHangHoaLietKe = new SqlDataAdapter(@" SELECT [MA_VT],[TEN_VT],[DV_TINH],[DON_GIA],
                                                                [SO_LUONG],[THANH_TIEN],[THUE_SUAT],[THUE_VAT],
                                                                [TIEN_CK],[TY_GIA],[TIEN_NTE],[NGOAI_TE]
                                                                FROM [dbo].[tblImpHDExcel] 
                                                                Where [MAU_SO] =@MAU_SO AND [KY_HIEU] =@KY_HIEU AND [SO_HD] =@SO_HD", conn);

                        sqlDataHangHoaLietKe.SelectCommand.Parameters.AddWithValue("@MAU_SO", mau1);
                        sqlDataHangHoaLietKe.SelectCommand.Parameters.AddWithValue("@KY_HIEU", ky_hieu);
                        sqlDataHangHoaLietKe.SelectCommand.Parameters.AddWithValue("@SO_HD", so_hd_in);
                        sqlDataHangHoaLietKe.Fill(dtHangHoaHoaDon);
                        foreach (DataRow drvtHd in dtHangHoaHoaDon.Rows)
                        {
                            ma_vthd = "";
                            decimal DongiaConvert = (decimal)CommonFunctions.Parse(drvtHd["DON_GIA"].ToString(), DataType.decimalType);
                            decimal SoLuongConvert = (decimal)CommonFunctions.Parse(drvtHd["SO_LUONG"].ToString(), DataType.decimalType);
                            decimal thanhTien = (decimal)CommonFunctions.Parse(drvtHd["THANH_TIEN"].ToString(), DataType.decimalType);
                            decimal VatConvert = (decimal)CommonFunctions.Parse(drvtHd["THUE_VAT"].ToString(), DataType.decimalType);
                            decimal tienChietKhau = (decimal)CommonFunctions.Parse(drvtHd["TIEN_CK"].ToString(), DataType.decimalType);
                            ten_vt = drvtHd["TEN_VT"].ToString();
                            dv_tinh_vt = drvtHd["DV_TINH"].ToString();
                            VATTU_bean vattu_bean = new VATTU_bean();

                            vattu_bean.Thanh_Tien = thanhTien;
                            vattu_bean.Tien_CKhau = tienChietKhau;

                            DataTable dtTontaiVattu = new DataTable();
                            // Goods are matched by exact name in the table chosen by tk_khdh. A
                            // match supplies its code and its stored unit, and that unit replaces
                            // the one from the file. The table name is concatenated inside
                            // brackets because a table name cannot be passed as a parameter.
                            dtTontaiVattu = loadDataTableParam("select top 1 * from [" + TKCO_khdhang + "] where Ten_VT = @Ten_VT and isPublic = 1", "@Ten_VT", ten_vt, conn);//vattu
                            foreach (DataRow drtontai in dtTontaiVattu.Rows)
                            {
                                ma_vthd = drtontai["Ma_VT"].ToString();
                                dv_tinh_vt = drtontai["DV_Tinh"].ToString();
                            }
                            // When no goods record matched, this makes sure a group exists and
                            // then creates the goods record. It uses a generated code, the file's
                            // unit price and the file's unit.
                            if (ma_vthd == "")
                            {

                                DataTable dtchecknhomvt = new DataTable();
                                string manhom_vt = "";
                                dtchecknhomvt = CommonFunctions.load_DataTable("select top 1 Ma_Nhom from [" + tb_nhomVT + "] where isPublic = 1", conn);
                                foreach (DataRow drNhom in dtchecknhomvt.Rows)
                                {
                                    manhom_vt = drNhom["Ma_Nhom"].ToString();
                                }
                                // When the group table has no public row, one group is created. It
                                // gets IdCha 0, the current working year and a name built from
                                // tk_CO.
                                if (manhom_vt == "")
                                {
                                    manhom_vt = CommonFunctions.laymadt("Nhom", "Ma_Nhom", cauhinhKHCon.DoLon, conn);
                                    string sqlNhomNhom = "insert into [" + tb_nhomVT + "] (Ma_nhom,Ten_Nhom,Nam,IdCha,isPublic) values (@manhom,@Ten_Nhom,@Nam,0,1) ";
                                    SqlCommand cmdNhomNhom = new SqlCommand(sqlNhomNhom, conn);
                                    cmdNhomNhom.Parameters.AddWithValue("@manhom", manhom_vt);
                                    cmdNhomNhom.Parameters.AddWithValue("@Ten_Nhom", "Đối tượng thêm mới tk" + tk_CO);
                                    cmdNhomNhom.Parameters.AddWithValue("@Nam", BienTc.namLamViec);
                                    cmdNhomNhom.ExecuteNonQuery();
                                }

                                // The same cauhinhKHCon length setting is used to generate
                                // supplier, group and goods codes.
                                ma_vthd = CommonFunctions.laymadt(TKCO_khdhang, "Ma_VT", cauhinhKHCon.DoLon, conn);
                                string sqlA_VT = "insert into [" + TKCO_khdhang + "] (Ma_nhom,Ma_VT,Ten_VT,Don_gia,DV_Tinh,Act,isPublic) values (@Ma_nhom,@Ma_VT,@Ten_VT,@Don_gia,@DV_Tinh,1,1) ";
                                SqlCommand cmdA_VT = new SqlCommand(sqlA_VT, conn);
                                cmdA_VT.Parameters.AddWithValue("@Ma_nhom", manhom_vt);
                                cmdA_VT.Parameters.AddWithValue("@Ma_VT", ma_vthd);
                                cmdA_VT.Parameters.AddWithValue("@Ten_VT", ten_vt);
                                cmdA_VT.Parameters.AddWithValue("@Don_gia", DongiaConvert);
                                cmdA_VT.Parameters.AddWithValue("@DV_Tinh", dv_tinh_vt);
                                cmdA_VT.ExecuteNonQuery();

                            }
                            vattu_bean.Ma_VT = ma_vthd;
                            vattu_bean.Ten_VT = ten_vt;
                            vattu_bean.DV_tinh = dv_tinh_vt;
                            vattu_bean.So_Luong = SoLuongConvert;
                            vattu_bean.Tien_VAT = VatConvert;
                            vattu_bean.Thue_VAT = 0; //thuế đầu vào
                            vattu_bean.Tien_CKhau = tienChietKhau;
                            vattu_bean.Gia_Mua = DongiaConvert;

                            // Net unit cost: the per-unit discount is subtracted and the per-unit
                            // VAT is added. For example, DON_GIA 100, SO_LUONG 4, TIEN_CK 20 and
                            // THUE_VAT 40 give 100 - 5 + 10 = 105. A zero quantity skips the
                            // division and keeps the plain price.
                            vattu_bean.Don_Gia = SoLuongConvert == 0 ? DongiaConvert : DongiaConvert - tienChietKhau/SoLuongConvert + VatConvert / SoLuongConvert;
                            // loai here is the new voucher key, and it links each goods line to
                            // that voucher. Gia_Mua keeps the undiscounted price, while Don_Gia
                            // carries the net one.
                            vattu.insertAllRow(tk_CO, loai, ma_vthd, ten_vt, dv_tinh_vt, vattu_bean.Gia_Mua, vattu_bean.Thue_VAT, vattu_bean.Tien_CKhau,
                                vattu_bean.Thue_VAT, vattu_bean.Tien_VAT, vattu_bean.Don_Gia,
                                vattu_bean.So_Luong, vattu_bean.Thanh_Tien, "", conn);

                        }
                    }
                    // The VAT step runs for new and existing invoices alike. It looks for a public
                    // CTGHISO line whose ID_REC is this voucher and whose TK_NO is the VAT debit
                    // account. checkExistID returns that line's LOAI, and a value of zero or less
                    // is treated as absent.
                    int check_co = 0;
                    string view1 = "CTGHISO";
                    string where1 = @"Where isPublic = 1 and ID_REC = " + loai + " And TK_NO = N'" + tk_no_hang_hoa + "'";
                    check_co = CommonFunctions.checkExistID(view1, where1, "LOAI", conn);
                    if (check_co <= 0)
                    {
                        // butToanKep creates the paired line for this voucher, and its result
                        // becomes check_co. If it returns zero or less, the rest of the VAT step
                        // is skipped.
                        check_co = ctgs_bll.butToanKep(loai, false, conn);
                    }
                    else
                    {
                        // For an existing VAT line, the invoice number stored in VAT133 replaces
                        // the one from the file. SOCT and the log then keep the number already
                        // recorded.
                        value = CommonFunctions.getCellValue("VAT133", "So_HD", "Where Loai =" + check_co, conn);
                        if (value != null)
                        {
                            so_hd_in = value.ToString();
                        }
                    }
                    // First the VAT line is pointed at tk_no_hang_hoa, the same account the lookup
                    // above filters on. Then the VAT record, its Mau, the line amount and SOCT are
                    // written.
                    if (check_co > 0)
                    {
                        ///cap nhat tk no 
                        CommonFunctions.updateRowValue("CTGHISO", "TK_NO", "Where LOAI = " +check_co, tk_no_hang_hoa, conn);
                        VAT_BLL vat_bll = new VAT_BLL();
                        // duChi becomes 10 when the header VAT value is positive and otherwise
                        // stays 0. It is passed to xuLyVAT together with thueSuat.
                        if (thueSuat > 0)
                        {
                            duChi = 10;
                        }

                        // mau is fixed at "1". It is parsed to the integer 1 for xuLyVAT and also
                        // written as text to VAT133.Mau.
                        string mau = "1";
                        vat_bll.xuLyVAT(true, check_co, ky_hieu, so_hd_in, bangCT.NGAYGS, ma_dt, ten_dt_HD, mst_In,
                            bangCT.NOI_DUNG, bangCT.TIEN, duChi, thueSuat, (int)CommonFunctions.Parse(mau, DataType.intType), "", conn);
                        //cap nhat mau neu la VAT 
                        CommonFunctions.updateRowValue("VAT133", "Mau", " Where LOAI =" + check_co.ToString(), mau, conn);
                        //nhante dc so tien vat
                        CommonFunctions.updateRowValue("CTGHISO", "TIEN", "Where LOAI = " + check_co, thueSuat, conn);
                        // SOCT takes so_hd_in, which is either the file's number or the one read
                        // from VAT133.
                        CommonFunctions.updateRowValue("CTGHISO", "SOCT", "Where LOAI = " + check_co, so_hd_in, conn);

                        //Loi ky nhat ky
                        string log_noidung = "Nhập phát sinh" + tk_khdh;
                        // The log records the invoice number together with the voucher's SOCT and
                        // date, and stores thueSuat as the value.
                        string log_noidung_detail = "Làm dòng kép - Thuế VAT hóa đơn số: " + so_hd_in + " của chứng từ: " + bangCT.SOCT + ", ngày: " + bangCT.NGAYGS.ToString("dd/MM/yyyy");
                        App_LogDAO.InsertApp_Log(log_noidung, log_noidung_detail, "", thueSuat.ToString(), "", "CẬP NHẬP CHỨNG TỪ PHÁT SINH", "SUA", conn);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Replaces the staging rows of one import batch, keyed by GuiID. Rows already stored with
        /// that GuiID are deleted first, so sending a batch again does not double it. Then every
        /// row of dt is inserted, and rows of other batches are left untouched. A column missing
        /// from dt throws inside the loop and is wrapped like any insert error.
        /// </summary>
        public void UpdatetoDB2SQL(DataTable dt, bool isExcel, string GuiID, SqlConnection conn)
        {

            try
            {
                //Xoá dữ liêu cũ theo GuiID
                SqlCommand cmd = new SqlCommand("Delete tblImpHDExcel Where GuiID=@GuiID", conn);
                cmd.Parameters.AddWithValue("@GuiID", GuiID);
                cmd.ExecuteNonQuery();

                foreach (DataRow dr in dt.Rows)
                {
                    try
                    {
                        // NOCO is read untrimmed and compared exactly with "CO". Convert.ToString
                        // turns a DBNull cell into an empty string.
                        string NOCO = Convert.ToString(dr["NOCO"]);
                        cmd = new SqlCommand(@"INSERT INTO tblImpHDExcel(
            NOCO,TK_NO,TK_CO,STT,MAU,MAU_SO,KY_HIEU,SO_HD,NGAY_HD,HO_TEN,TEN_DT,MST,
            DIA_CHI,SDT,STK,NHANG,HTTT,VCODE,TCHAT,MA_VT,TEN_VT,DV_TINH,DON_GIA,
            SO_LUONG,THANH_TIEN,THUE_SUAT,THUE_VAT,TIEN_CK,CKHAU,TY_GIA,
            TIEN_NTE,NGOAI_TE,TIEN,VAT,PTVAT,CK,GuiID)
            VALUES(
            @NOCO,@TK_NO,@TK_CO,@STT,@MAU,@MAU_SO,@KY_HIEU,@SO_HD,@NGAY_HD,@HO_TEN,
            @TEN_DT,@MST,@DIA_CHI,@SDT,@STK,@NHANG,@HTTT,@VCODE,@TCHAT,
            @MA_VT,@TEN_VT,@DV_TINH,@DON_GIA,@SO_LUONG,@THANH_TIEN,
            @THUE_SUAT,@THUE_VAT,@TIEN_CK,@CKHAU,@TY_GIA,
            @TIEN_NTE,@NGOAI_TE,@TIEN,@VAT,@PTVAT,@CK,@GuiID)", conn);

                        cmd.Parameters.AddWithValue("@GuiID", GuiID);
                        // Text columns are trimmed. Numeric and date cells are passed as they are,
                        // so a DBNull cell becomes a database NULL.
                        cmd.Parameters.AddWithValue("@NOCO", dr["NOCO"].ToString().Trim());
                        cmd.Parameters.AddWithValue("@TK_NO", dr["TK_NO"].ToString().Trim());
                        cmd.Parameters.AddWithValue("@TK_CO", dr["TK_CO"].ToString().Trim());
                        cmd.Parameters.AddWithValue("@STT", dr["STT"]);
                        cmd.Parameters.AddWithValue("@MAU", dr["MAU"]);
                        cmd.Parameters.AddWithValue("@MAU_SO", dr["MAU_SO"].ToString().Trim());
                        cmd.Parameters.AddWithValue("@KY_HIEU", dr["KY_HIEU"].ToString().Trim());
                        cmd.Parameters.AddWithValue("@SO_HD", dr["SO_HD"].ToString().Trim());
                        cmd.Parameters.AddWithValue("@NGAY_HD", dr["NGAY_HD"]);
                        cmd.Parameters.AddWithValue("@HO_TEN", dr["HO_TEN"].ToString().Trim());
                        // Excel rows always take the party name and tax code from TEN_DT and MST.
                        // For other sources a CO row does the same, while any other NOCO value
                        // takes them from TEN_NCC and MST_BAN.
                        if (isExcel)
                        {
                            cmd.Parameters.AddWithValue("@TEN_DT", dr["TEN_DT"].ToString().Trim());
                            cmd.Parameters.AddWithValue("@MST", dr["MST"].ToString().Trim());
                        }
                        else
                        {
                            if (NOCO == "CO")
                            {
                                cmd.Parameters.AddWithValue("@TEN_DT", dr["TEN_DT"].ToString().Trim());
                                cmd.Parameters.AddWithValue("@MST", dr["MST"].ToString().Trim());
                                
                            }
                            else
                            {

                                cmd.Parameters.AddWithValue("@TEN_DT", dr["TEN_NCC"].ToString().Trim());
                                cmd.Parameters.AddWithValue("@MST", dr["MST_BAN"].ToString().Trim());

                            }
                            
                        }
                        cmd.Parameters.AddWithValue("@DIA_CHI", dr["DIA_CHI"].ToString().Trim());
                        cmd.Parameters.AddWithValue("@SDT", dr["SDT"].ToString().Trim());
                        cmd.Parameters.AddWithValue("@STK", dr["STK"].ToString().Trim());
                        cmd.Parameters.AddWithValue("@NHANG", dr["NHANG"].ToString().Trim());
                        cmd.Parameters.AddWithValue("@HTTT", dr["HTTT"]);
                        // The VCODE column is filled from the source's MA_CQT column.
                        cmd.Parameters.AddWithValue("@VCODE", dr["MA_CQT"]);
                        cmd.Parameters.AddWithValue("@TCHAT", dr["TCHAT"]);
                        cmd.Parameters.AddWithValue("@MA_VT", dr["MA_VT"].ToString().Trim());
                        cmd.Parameters.AddWithValue("@TEN_VT", dr["TEN_VT"].ToString().Trim());
                        cmd.Parameters.AddWithValue("@DV_TINH", dr["DV_TINH"].ToString().Trim());
                        cmd.Parameters.AddWithValue("@DON_GIA", dr["DON_GIA"]);
                        cmd.Parameters.AddWithValue("@SO_LUONG", dr["SO_LUONG"]);
                        cmd.Parameters.AddWithValue("@THANH_TIEN", dr["THANH_TIEN"]);
                        cmd.Parameters.AddWithValue("@THUE_SUAT", dr["THUE_SUAT"]);
                        cmd.Parameters.AddWithValue("@THUE_VAT", dr["THUE_VAT"]);
                        cmd.Parameters.AddWithValue("@TIEN_CK", dr["TIEN_CK"]);
                        cmd.Parameters.AddWithValue("@CKHAU", dr["CKHAU"]);
                        cmd.Parameters.AddWithValue("@TY_GIA", dr["TY_GIA"]);
                        cmd.Parameters.AddWithValue("@TIEN_NTE", dr["TIEN_NTE"]);
                        cmd.Parameters.AddWithValue("@NGOAI_TE", dr["NGOAI_TE"]);
                        cmd.Parameters.AddWithValue("@TIEN", dr["TIEN"]);
                        cmd.Parameters.AddWithValue("@VAT", dr["VAT"]);
                        cmd.Parameters.AddWithValue("@PTVAT", dr["PTVAT"]);
                        cmd.Parameters.AddWithValue("@CK", dr["CK"]);

                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception inner)
                    {
                        // Wraps the failure with the row's STT, SO_HD, MA_VT, TIEN and VAT so the
                        // failing row can be found, and keeps the original as InnerException. Rows
                        // inserted before it remain, since no transaction is opened here.
                        throw new Exception(
                            "Lỗi insert tblImpHDExcel | STT=" + Convert.ToString(dr["STT"]) +
                            " | SO_HD=" + Convert.ToString(dr["SO_HD"]) +
                            " | MA_VT=" + Convert.ToString(dr["MA_VT"]) +
                            " | TIEN=" + Convert.ToString(dr["TIEN"]) +
                            " | VAT=" + Convert.ToString(dr["VAT"]),
                            inner
                        );
                    }
                }
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Finds a party in DSKH or creates it, and returns its code and name. The lookup tries
        /// MST, then Ma_dt, then TEN_DT, each only when the value is non-empty and the previous
        /// lookup found nothing; with no MST it starts from Ma_dt. The lookups ignore isPublic, so
        /// a hidden match is reused. For example, with MST empty, ma_dt KH01 absent and ten_dt A
        /// present, the row found by name is returned.
        /// </summary>
        private DSKH_utility getTTKH(string KHMa, string MST, string ma_dt, string ten_dt, string ho_ten, string dia_chỉ, SqlConnection conn)
        {
            DSKH_utility dskh_utility = new DSKH_utility();
            DataTable dtNguoikhto = new DataTable();
            if (!string.IsNullOrEmpty(MST))
            {
                dtNguoikhto = loadDataTableParam(@"Select top 1 ID,ma_dt,ten_dt,isPublic from DSKH Where MST = @MST ", "@MST", MST, conn);

                if (dtNguoikhto.Rows.Count == 0 && !string.IsNullOrEmpty(ma_dt))
                {
                    dtNguoikhto = loadDataTableParam(@"Select top 1 ID,ma_dt,ten_dt,isPublic from DSKH Where Ma_dt = @Ma_dt ", "@Ma_dt", ma_dt, conn);
                    if (dtNguoikhto.Rows.Count == 0 && !string.IsNullOrEmpty(ten_dt))
                    {
                        dtNguoikhto = loadDataTableParam(@"Select top 1 ID,ma_dt,ten_dt,isPublic from DSKH Where TEN_DT = @TEN_DT ", "@TEN_DT", ten_dt, conn);
                    }
                }
            }
            else if (!string.IsNullOrEmpty(ma_dt))
            {
                dtNguoikhto = loadDataTableParam(@"Select top 1 ID,ma_dt,ten_dt,isPublic from DSKH Where Ma_dt = @Ma_dt ", "@Ma_dt", ma_dt, conn);

                if (dtNguoikhto.Rows.Count == 0 && !string.IsNullOrEmpty(ten_dt))
                {
                    dtNguoikhto = loadDataTableParam(@"Select top 1 ID,ma_dt,ten_dt,isPublic from DSKH Where TEN_DT = @TEN_DT ", "@TEN_DT", ten_dt, conn);
                }
            }
            else if (!string.IsNullOrEmpty(ten_dt))
            {
                dtNguoikhto = loadDataTableParam(@"Select top 1 ID,ma_dt,ten_dt,isPublic from DSKH Where TEN_DT = @TEN_DT ", "@TEN_DT", ten_dt, conn);
            }

            // No match was found. KHMa "NCC" picks the supplier code format, the NhomNCC group and
            // LoaiNhom 1. Any other value picks the "KH" format, NhomKH and LoaiNhom 0. The group
            // is the first public row, or empty when there is none. If all three keys were empty,
            // a row is still inserted.
            if (dtNguoikhto.Rows.Count == 0)
            {
                int loaiNhomDoiTuong = 0;
                DataTable lisTDB = new DataTable();
                string manhom = "";
                ConfigMa cauhinhKHCon = new ConfigMa();

                if (KHMa.Equals("NCC"))
                {
                    cauhinhKHCon = CommonFunctions.GetDinhdang(KHMa, conn);
                    lisTDB = CommonFunctions.load_DataTable("select top 1 Ma_Nhom from NhomNCC where isPublic = 1", conn);
                    loaiNhomDoiTuong = 1;

                }
                else
                {
                    cauhinhKHCon = CommonFunctions.GetDinhdang("KH", conn);
                    lisTDB = CommonFunctions.load_DataTable("select top 1 Ma_Nhom from NhomKH where isPublic = 1", conn);
                    loaiNhomDoiTuong = 0;
                }

                foreach (DataRow dr in lisTDB.Rows)
                {
                    manhom = dr["Ma_Nhom"].ToString();
                }
                // A code passed in is kept as it is; only a blank code is generated.
                if (string.IsNullOrWhiteSpace(ma_dt))
                {
                    ma_dt = CommonFunctions.laymaKH_NCC(cauhinhKHCon.KH_Ma, cauhinhKHCon.DoLon, conn);
                }

                // ho_ten is stored as Lanhdao and the address as DCP. ID and isPublic of the
                // result are not set for a new row.
                string sqlNccEdit = "insert into DSKH(Ma_nhom,ma_dt,ten_dt,MST,LoaiNhom,DCP, Lanhdao,isPublic) values (@manhom,@ma_dt,@ten_dt,@MST,@LoaiNhom,@DCP, @Lanhdao,1) ";
                SqlCommand cmdNccEdit = new SqlCommand(sqlNccEdit, conn);
                cmdNccEdit.Parameters.AddWithValue("@manhom", manhom);
                cmdNccEdit.Parameters.AddWithValue("@ma_dt", ma_dt);
                cmdNccEdit.Parameters.AddWithValue("@ten_dt", ten_dt);
                cmdNccEdit.Parameters.AddWithValue("@Lanhdao", ho_ten);
                cmdNccEdit.Parameters.AddWithValue("@DCP", dia_chỉ);
                cmdNccEdit.Parameters.AddWithValue("@MST", MST);
                cmdNccEdit.Parameters.AddWithValue("@LoaiNhom", loaiNhomDoiTuong);
                cmdNccEdit.ExecuteNonQuery();

                dskh_utility.Ma_dt = ma_dt;
                dskh_utility.Ten_dt = ten_dt;
                dskh_utility.MST = MST;
                dskh_utility.Lanhdao = ho_ten;
                dskh_utility.Dia_chi = dia_chỉ;
            }
            else
            {
                // For a match, the code and name come from the stored row, while Lanhdao and the
                // address come from the arguments. MST is not set on the result.
                foreach (DataRow dr in dtNguoikhto.Rows)
                {
                    dskh_utility.Ma_dt = dr["ma_dt"].ToString();
                    dskh_utility.Ten_dt = dr["ten_dt"].ToString();
                    dskh_utility.Lanhdao = ho_ten;
                    dskh_utility.Dia_chi = dia_chỉ;
                    dskh_utility.ID = (int)CommonFunctions.Parse(dr["ID"].ToString(), DataType.intType);
                    dskh_utility.isPublic = (Boolean)CommonFunctions.Parse(dr["isPublic"].ToString(), DataType.BoolType);
                    // A hidden match is switched back to isPublic true in DSKH, but the returned
                    // object still holds false.
                    if (!dskh_utility.isPublic)
                    {
                        CommonFunctions.updateRowValue("DSKH", "isPublic", " Where ID =" + dskh_utility.ID, true, conn);
                    }
                }
            }
            return dskh_utility;
        }

        /// <summary>
        /// Runs one SELECT with a single named parameter and returns the filled table, which is
        /// empty when no row matches. SqlDataAdapter.Fill opens a closed connection and closes it
        /// again, and it leaves an already open connection open.
        /// </summary>
        private static DataTable loadDataTableParam(string sql, string paramName, string paramValue, SqlConnection conn)
        {
            DataTable dtResult = new DataTable();
            SqlDataAdapter adapter = new SqlDataAdapter(sql, conn);
            adapter.SelectCommand.Parameters.AddWithValue(paramName, paramValue);
            adapter.Fill(dtResult);
            return dtResult;
        }

    }
}
