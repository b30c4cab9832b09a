/*
 * Posts sales invoices from the tblImpHDExcel staging table into the ledger, one header group at a
 * time. UpdateDB2SQL and loadtk run first, and then the header rows are read. Each invoice with no
 * existing CTGHISO row gets a customer, found by tax code or created, and a revenue row through
 * add_rowHD. It also gets item lines whose goods are found by name or created. The LOAI key that
 * add_rowHD returns ties the item lines, stock and customer transfers, VAT paired row, VAT331
 * record and discount paired row together. The class fields bangCT and chitiet_HD carry each
 * invoice's values between these steps.
 */
using System;
using System.Linq;
using System.Data;
using MIVAVEL.Bean;
using System.Data.SqlClient;
using MIVAVEL.utilities;
namespace MIVAVEL.Dal
{
  partial class eHoadon_DAL
  {
        public void importHDoutfromExcel(System.Data.DataTable dtImport, System.Data.SqlClient.SqlConnection conn)
        {
            try
            {
                // Runs before the staging table tblImpHDExcel is queried below, with the same
                // connection the rest of the import uses.
                UpdateDB2SQL(dtImport, conn);
                // Runs before any of the tk_ account fields are read, starting with tk_CO on the
                // next line.
                loadtk(conn);
                // tk_me is the counterpart account for tk_CO on the "CO" side. It is used only
                // later, as an argument to Stock_transfer.
                string tk_me = Khohang_DB.lay_TKDC(tk_CO, "CO", conn);
                string tbl_name = CommonFunctions.getTableName(tk_CO, conn);
                ConfigMa configMa = new ConfigMa();
                // configMa supplies two values used further down: KH_Ma, which becomes the
                // discount account macha, and DoLon, the code length passed to every laymadt call
                // that generates a new code.
                configMa = CommonFunctions.GetDinhdang(tk_CO, conn);
                string macha = "";
                macha = configMa.KH_Ma;
                // Name of the goods-group table for this revenue account, for example "Nhomvt5111"
                // when tk_CO is "5111". New goods are placed in its first public group.
                string tblName = "Nhomvt" + tk_CO;
                string tbl_nhom;
                tbl_nhom = CommonFunctions.getTableName(tk_CO, conn);
                DataTable tblHoaDon = new DataTable();
                // Grouping on every header column gives one row per distinct header. If two lines
                // of the same invoice differ in any of these columns, such as TIEN, that invoice
                // yields more than one header row. The ordering makes invoices post in form,
                // series, number and date order.
                tblHoaDon = CommonFunctions.load_DataTable("" +
                                                    @" SELECT [MAU_SO],[KY_HIEU],[SO_HD],[NGAY_HD],[HO_TEN]
                                                    ,[TEN_DT],[MST],[DIA_CHI],[HTTT],[VCODE],[TIEN],[VAT],[CK],[TY_GIA]
                                                    FROM [dbo].[tblImpHDExcel] Group by [MAU_SO],[KY_HIEU],[SO_HD],[NGAY_HD],[HO_TEN]
                                                    ,[TEN_DT],[MST],[DIA_CHI],[HTTT],[VCODE],[TIEN],[VAT],[CK],[TY_GIA]
	                                               Order by [MAU_SO],[KY_HIEU],[SO_HD],[NGAY_HD]", conn);
                int kiemtra;
                string tenVT, tenDT, maVT;
                string dv_tinh;
                string maDT;
                object ID;
                int SoID;

                decimal TIEN_DEN = 0, VAT;
                decimal DON_GIA, SO_LUONG;
                decimal THANH_TIEN;
                string so_hd;
                // Each header row is one invoice. All ledger writes for it happen inside this
                // iteration, before the next header row is read.
                foreach (DataRow hangHD in tblHoaDon.Rows)
                    {
                        // Fresh beans for each invoice keep values from the previous invoice, such
                        // as VID or Loai, from carrying over.
                        bangCT = new BangCTGS();
                        chitiet_HD = new lstHoaDon_Bean();
                        kiemtra = 0;

                        so_hd = tenDT = "";
                        maDT = "";
                        tenVT = "";
                        maVT = "";
                        dv_tinh = "";

                        so_hd = hangHD["SO_HD"].ToString();
                        bangCT.SOCT2 = so_hd;
                        chitiet_HD.SoHDon = so_hd;
                        chitiet_HD.Mau = hangHD["MAU_SO"].ToString();
                        chitiet_HD.KyHieu = hangHD["KY_HIEU"].ToString();
                    
                        // The key concatenates form, series and number with no separator, so Mau
                        // "1", KyHieu "C23T" and SO_HD "45" give "1C23T45". Together with the
                        // date, this key is what the existence check below matches on.
                        bangCT.ID_AUTO = chitiet_HD.Mau+ chitiet_HD.KyHieu + so_hd;
                        bangCT.NGAYCT = (DateTime)CommonFunctions.Parse(hangHD["NGAY_HD"].ToString(), CommonFunctions.IS_DATE);

                        bangCT.NGAYGS = bangCT.NGAYCT;


                        // These header amounts drive the later steps. TIEN is the revenue posted,
                        // VAT is the tax amount for the VAT paired row, and CK is the discount for
                        // the discount paired row. TY_GIA is only copied to the invoice record.
                        TIEN_DEN = (decimal)CommonFunctions.Parse(hangHD["TIEN"].ToString(), DataType.decimalType);
                        decimal tygia = (decimal)CommonFunctions.Parse(hangHD["TY_GIA"].ToString(), DataType.decimalType);
                        VAT = (decimal)CommonFunctions.Parse(hangHD["VAT"].ToString(), DataType.decimalType);
                        decimal ck = (decimal)CommonFunctions.Parse(hangHD["CK"].ToString(), DataType.decimalType);
                        // The rate starts at 0 for each invoice, so an invoice with no item lines
                        // keeps 0 here.
                        decimal vat_suat = 0;

                        // Zero means no ledger row yet exists for this ID_AUTO and date. Only then
                        // are the customer, goods, revenue row and item lines created. The stock,
                        // customer-balance, VAT and discount steps below run only for those rows.
                        // Invoices posted earlier are skipped.
                        kiemtra = ctgs_bll.checkExistRowbyIDAuto_NgayCT(bangCT.ID_AUTO, bangCT.NGAYCT, conn);
                        if (kiemtra == 0)
                        {
                            DataTable tblDT = new DataTable();
                            string MST = hangHD["MST"].ToString();
                            maDT = ""; tenDT = hangHD["TEN_DT"].ToString();
                            // A customer is matched only by a non-empty tax code among public
                            // rows. An invoice with a blank MST therefore always gets a new
                            // customer.
                            SqlDataAdapter daDT = new SqlDataAdapter("Select top 1 ma_dt,ten_dt from DSKH Where MST = @MST and MST <> '' and isPublic = 1", conn);
                            daDT.SelectCommand.Parameters.AddWithValue("@MST", MST);
                            daDT.Fill(tblDT);
                            if (tblDT.Rows.Count == 0)
                            {
                                // When no customer matches, a new code is generated. The customer
                                // goes into the first public group with LoaiNhom 0. If no such
                                // group exists, Manhom stays empty and the insert uses an empty
                                // group code.
                                maDT = CommonFunctions.laymadt("DSKH", "Ma_dt", configMa.DoLon, conn);

                                DataTable tblNhomKH = new DataTable();
                                string Manhom = "";
                                tblNhomKH = CommonFunctions.load_DataTable("select top 1 Ma_Nhom from NhomKH where isPublic = 1 and LoaiNhom = 0", conn);

                                foreach (DataRow hangKH in tblNhomKH.Rows)
                                {
                                    Manhom = hangKH["Ma_Nhom"].ToString();
                                }

                                SqlCommand sqlCommand_Insert_KH = new SqlCommand("insert into DSKH (Ma_nhom,ma_dt,ten_dt,MST,LoaiNhom,isPublic) values (@manhom,@ma_dt,@ten_dt,@MST,0,1) ", conn);
                                sqlCommand_Insert_KH.Parameters.AddWithValue("@manhom", Manhom);
                                sqlCommand_Insert_KH.Parameters.AddWithValue("@ma_dt", maDT);
                                sqlCommand_Insert_KH.Parameters.AddWithValue("@ten_dt", tenDT);
                                sqlCommand_Insert_KH.Parameters.AddWithValue("@MST", MST);
                                sqlCommand_Insert_KH.ExecuteNonQuery();

                            }
                            else
                            {
                                // TOP 1 gives at most one row. The stored code and name replace
                                // the name from the Excel sheet.
                                foreach (DataRow hangDT in tblDT.Rows)
                                {
                                    maDT = hangDT["ma_dt"].ToString();
                                    tenDT = hangDT["ten_dt"].ToString();
                                }
                            }


                            bangCT.mUser = BienTc.username;
                            // kiemtra is 0 here, so LOAI and ID_REC start at 0. LOAI is replaced
                            // by the key that add_rowHD returns.
                            bangCT.LOAI = kiemtra;
                            bangCT.TK_NO = tk_NO;
                            bangCT.TK_CO = tk_CO;

                            // The customer is set on both the debit and credit detail fields of
                            // the revenue row.
                            bangCT.MA_CTNO = bangCT.MA_CTCO = maDT;
                            bangCT.TEN_CTNO = bangCT.TEN_CTCO = tenDT;
                            // The next sequence number comes from the STT column of CTGHISO.
                            bangCT.STT = CommonFunctions.LayStt("CTGHISO", "STT", conn);
                            string HTTT = hangHD["HTTT"].ToString();
                            // The debit account follows the payment method. The two exact labels
                            // map to tk_NH and tk_TM, and any other text, including an empty cell,
                            // falls back to tk_NO.
                            if (HTTT == "Chuyển khoản")
                            {
                                bangCT.TK_NO = tk_NH;
                            }
                            else if(HTTT == "Tiền mặt")
                            {
                                bangCT.TK_NO = tk_TM;
                            }else
                            {
                                bangCT.TK_NO = tk_NO;
                            }
                        

                            bangCT.NOI_DUNG = "Doanh thu bán hàng hóa đơn " + so_hd;

                            // Both amount fields take the header TIEN before any discount or VAT
                            // split.
                            bangCT.TIEN = bangCT.TienTT = TIEN_DEN;
                            
                            bangCT.ID_REC = kiemtra;
                            bangCT.THANG_HT = bangCT.NGAYCT.Month;
                            bangCT.NamCT = BienTc.namLamViec;

                            // The returned value becomes the invoice's LOAI. It links the item
                            // lines, transfers and paired rows below. kiemtra now holds it too, so
                            // the later ID_REC checks find rows made from this revenue row.
                            kiemtra = ctgs_bll.add_rowHD(bangCT, conn);
                            bangCT.LOAI = kiemtra;
                            chitiet_HD.Loai = kiemtra;
                            // Pcount starts at 0 for a newly imported invoice record.
                            chitiet_HD.LoaiHD = 2;
                            chitiet_HD.Pcount = 0;

                            DataTable tblHoaDonVT = new DataTable();
                            // Item lines are matched on form, series and number only, not on date.
                            // All staging rows sharing these three values are inserted under this
                            // LOAI.
                            SqlDataAdapter da = new SqlDataAdapter(" SELECT [MA_VT],[TEN_VT],[DV_TINH],[DON_GIA],\r\n                                                                [SO_LUONG],[THANH_TIEN],[THUE_SUAT],[THUE_VAT],\r\n                                                                [TIEN_CK],[TY_GIA],[TIEN_NTE],[NGOAI_TE]\r\n                                                                FROM [dbo].[tblImpHDExcel] \r\n                                                                Where [MAU_SO] =@MAU_SO AND [KY_HIEU] =@KY_HIEU AND [SO_HD] =@SO_HD", conn);
                            da.SelectCommand.Parameters.AddWithValue("@MAU_SO", chitiet_HD.Mau);
                            da.SelectCommand.Parameters.AddWithValue("@KY_HIEU", chitiet_HD.KyHieu);
                            da.SelectCommand.Parameters.AddWithValue("@SO_HD", chitiet_HD.SoHDon);
                            da.Fill(tblHoaDonVT);
                            foreach (DataRow row in tblHoaDonVT.Rows)
                            {
                                decimal tygiaVT = (decimal)CommonFunctions.Parse(row["TY_GIA"].ToString(), DataType.decimalType);
                                DON_GIA = (decimal)CommonFunctions.Parse(row["DON_GIA"].ToString(), DataType.decimalType);
                                SO_LUONG = (decimal)CommonFunctions.Parse(row["SO_LUONG"].ToString(), DataType.decimalType);
                                THANH_TIEN = (decimal)CommonFunctions.Parse(row["THANH_TIEN"].ToString(), DataType.decimalType);
                                decimal thue_vat = (decimal)CommonFunctions.Parse(row["THUE_VAT"].ToString(), DataType.decimalType);
                                decimal tien_ck = (decimal)CommonFunctions.Parse(row["TIEN_CK"].ToString(), DataType.decimalType);
                                

                                tenVT = row["TEN_VT"].ToString();
                                dv_tinh = row["DV_TINH"].ToString();
                                maVT = "";

                                VATTU_bean vt = new VATTU_bean();

                                vt.Thanh_Tien = THANH_TIEN;
                                vt.Tien_CKhau = tien_ck;

                                DataTable tbllayVT = new DataTable();
                                // Goods are matched by exact name among public rows of the
                                // account's goods table. When found, the catalog's code and unit
                                // replace the unit from the sheet.
                                SqlDataAdapter daVT = new SqlDataAdapter("select top 1 * from [" + tbl_nhom + "] where Ten_VT = @Ten_VT and isPublic = 1", conn);
                                daVT.SelectCommand.Parameters.AddWithValue("@Ten_VT", tenVT);
                                daVT.Fill(tbllayVT);
                                foreach (DataRow hangVT in tbllayVT.Rows)
                                {
                                    maVT = hangVT["Ma_VT"].ToString();
                                    dv_tinh = hangVT["DV_Tinh"].ToString();
                                }
                                if (maVT == "")
                                {
                                    DataTable tblNhom = new DataTable();
                                    string Manhom = "";
                                    // A new good goes into the first public group of the Nhomvt
                                    // table. When that table has none, a group is created with a
                                    // generated code, the working year and parent 0.
                                    tblNhom = CommonFunctions.load_DataTable("select top 1 Ma_Nhom from [" + tblName + "] where isPublic = 1", conn);

                                    foreach (DataRow hangNhom in tblNhom.Rows)
                                    {
                                        Manhom = hangNhom["Ma_Nhom"].ToString();
                                    }
                                    if (Manhom == "")
                                    {
                                        Manhom = CommonFunctions.laymadt("Nhom", "Ma_Nhom", configMa.DoLon, conn);
                                        SqlCommand sqlCommand_Insert_Nhom = new SqlCommand("insert into [" + tblName + "] (Ma_nhom,Ten_Nhom,Nam,IdCha,isPublic) values (@manhom,@Ten_Nhom,@Nam,0,1) ", conn);
                                        sqlCommand_Insert_Nhom.Parameters.AddWithValue("@manhom", Manhom);
                                        sqlCommand_Insert_Nhom.Parameters.AddWithValue("@Ten_Nhom", "Đối tượng thêm mới tk" + tk_CO);
                                        sqlCommand_Insert_Nhom.Parameters.AddWithValue("@Nam", BienTc.namLamViec);
                                        sqlCommand_Insert_Nhom.ExecuteNonQuery();

                                    }

                                    // The new good gets a generated code and the sheet's unit
                                    // price as its catalog price. It is marked active and public.
                                    maVT = CommonFunctions.laymadt(tbl_nhom, "Ma_VT", configMa.DoLon, conn);
                                    SqlCommand sqlCommand_Insert = new SqlCommand("insert into [" + tbl_nhom + "] (Ma_nhom,Ma_VT,Ten_VT,Don_gia,DV_Tinh,Act,isPublic) values (@Ma_nhom,@Ma_VT,@Ten_VT,@Don_gia,@DV_Tinh,1,1) ", conn);
                                    sqlCommand_Insert.Parameters.AddWithValue("@Ma_nhom", Manhom);
                                    sqlCommand_Insert.Parameters.AddWithValue("@Ma_VT", maVT);
                                    sqlCommand_Insert.Parameters.AddWithValue("@Ten_VT", tenVT);
                                    sqlCommand_Insert.Parameters.AddWithValue("@Don_gia", DON_GIA);
                                    sqlCommand_Insert.Parameters.AddWithValue("@DV_Tinh", dv_tinh);
                                    sqlCommand_Insert.ExecuteNonQuery();
                                }

                                vt.Ma_VT = maVT;
                                vt.Ten_VT = tenVT;
                                vt.DV_tinh = dv_tinh;
                                vt.So_Luong = SO_LUONG;
                                vt.Tien_VAT = thue_vat;
                                // The rate is read from the THUE_SUAT cell of the item line.
                                vat_suat = (decimal)CommonFunctions.Parse(row["THUE_SUAT"].ToString(), DataType.decimalType);
                                vt.Thue_VAT = vat_suat;
                                vt.Tien_CKhau = tien_ck;
                                vt.Gia_Mua = DON_GIA;
                                // The discount is expressed as a percentage of the line's gross
                                // value. For example, tien_ck 20, SO_LUONG 2 and DON_GIA 100 give
                                // 20 / 2 / 100 × 100 = 10. A zero price or quantity gives 0 and
                                // avoids division by zero.
                                decimal lai_ck = DON_GIA == 0 || SO_LUONG == 0 ? 0 : (tien_ck / SO_LUONG / DON_GIA) * 100;
                                // This is the net unit price after discount, with VAT added back.
                                // For example, DON_GIA 100, SO_LUONG 2, tien_ck 20 and thue_vat 18
                                // give 100 - 20/2 + 18/2 = 99. A zero SO_LUONG keeps DON_GIA.
                                vt.Don_Gia = SO_LUONG == 0 ? DON_GIA : DON_GIA - (tien_ck / SO_LUONG) + (thue_vat / SO_LUONG);

                                // The item line is stored under bangCT.LOAI, which links it to
                                // this invoice's revenue row. The raw price goes in as Gia_Mua and
                                // the adjusted price as Don_Gia.
                                vattu.insertAllRow(tk_CO, bangCT.LOAI, maVT, tenVT, dv_tinh, vt.Gia_Mua, lai_ck, vt.Tien_CKhau, vt.Thue_VAT,vt.Tien_VAT,vt.Don_Gia, vt.So_Luong, vt.Thanh_Tien, "", conn);
                            }

                        }
                        else
                        {
                            continue;
                        }
                        // These transfers run only for invoices created in this pass. They post
                        // the stock movement against tk_me and the customer balance, both keyed by
                        // the invoice date and LOAI.
                        Khohang_DB.Stock_transfer(false, "CO", bangCT.TK_CO, tk_me, bangCT.NGAYGS, bangCT.LOAI, conn);
                        Khohang_DB.DMNH_transfer("KH", bangCT.NGAYGS, 0, bangCT.LOAI, conn);

                        int kt = 0;
                        string soCT = bangCT.SOCT2;
                        // This looks for an existing public paired row under this revenue row with
                        // credit account tk_VAT. If there is none, butToanKep creates one from
                        // LOAI and returns its key. If one exists, its VAT331 invoice number is
                        // used as soCT when the cell is not null.
                        if ((kt = CommonFunctions.checkExistID("CTGHISO", "Where isPublic = 1 and ID_REC = " + kiemtra + " And TK_CO = N'" + tk_VAT + "'", "LOAI", conn)) <= 0)
                        {
                            kt = ctgs_bll.butToanKep(bangCT.LOAI, false, conn);
                        }
                        else
                        {

                            ID = CommonFunctions.getCellValue("VAT331", "So_HD", "Where Loai =" + kt, conn);
                            if (ID != null)
                            {
                                soCT = ID.ToString();
                            }
                        }
                        // A non-positive kt means no VAT paired row is available, so the VAT
                        // record and the invoice record are not written.
                        if (kt > 0)
                        {
                            // The paired row is forced to credit the VAT account, whether it was
                            // just created or already existed.
                            CommonFunctions.updateRowValue("CTGHISO", "TK_CO", "Where LOAI = " + kt, tk_VAT, conn);

                            VAT_BLL vatBLL = new VAT_BLL();
                            // The rate comes from the item lines. If they give none, a positive VAT
                            // amount is treated as the 10 percent rate.
                            if (VAT > 0 && vat_suat == 0)
                            {
                                vat_suat = 10;
                            }
                            string mau = "";
                            // The rate maps to the VAT form code: 0 gives "2", 5 gives "3" and
                            // above 5 gives "4". The code is parsed to int for xuLyVAT and also written to
                            // VAT331.Mau.
                            if (vat_suat == 0)
                            {
                                mau = "2";
                            }
                            else if (vat_suat == 5)
                            {
                                mau = "3";
                            }
                            else if (vat_suat > 5)
                            {
                                mau = "4";
                            }


                            // The VAT record gets the revenue amount bangCT.TIEN as its base, plus
                            // the rate and the header VAT amount. The invoice number passed is
                            // soCT, which may come from an existing VAT331 row.
                            vatBLL.xuLyVAT(false, kt, chitiet_HD.KyHieu, soCT, bangCT.NGAYGS, maDT, tenDT, hangHD["MST"].ToString(), bangCT.NOI_DUNG, bangCT.TIEN, vat_suat, VAT, (int)CommonFunctions.Parse(mau, DataType.intType), "", conn);
                            // After xuLyVAT, the VAT331 form code and three paired-row fields are
                            // overwritten. The paired row's TIEN becomes the VAT amount instead of
                            // the revenue amount, and its SOCT2 becomes the VAT invoice number.
                            CommonFunctions.updateRowValue("VAT331", "Mau", " Where LOAI =" + kt.ToString(), mau, conn);
                            CommonFunctions.updateRowValue("CTGHISO", "TIEN", "Where LOAI = " + kt, VAT, conn);
                            CommonFunctions.updateRowValue("CTGHISO", "SOCT2", "Where LOAI = " + kt, soCT, conn);
                            string sLog = "Nhập phát sinh doanh thu" + tk_CO;
                            String noiDung1;
                            noiDung1 = "Làm dòng kép - Thuế VAT hóa đơn số: " + soCT + " của chứng từ: " + bangCT.SOCT2 + ", ngày: " + bangCT.NGAYGS.ToString("dd/MM/yyyy");

                            // The log records the VAT amount as the new value for this paired-row
                            // update.
                            App_LogDAO.InsertApp_Log(sLog, noiDung1, "", VAT.ToString(), "", "CẬP NHẬP CHỨNG TỪ PHÁT SINH", "SUA", conn);
                            chitiet_HD.DC = hangHD["DIA_CHI"].ToString();
                            chitiet_HD.NH = "";
                            chitiet_HD.Lienhe = hangHD["HO_TEN"].ToString();
                            chitiet_HD.MST = hangHD["MST"].ToString();
                            chitiet_HD.Ten_dt = hangHD["TEN_DT"].ToString();
                            chitiet_HD.Tygia = tygia;
                            chitiet_HD.VCode = hangHD["VCODE"].ToString();
                            chitiet_HD.Ngay = bangCT.NGAYCT;
                            chitiet_HD.Mau = hangHD["MAU_SO"].ToString();
                            // The VCODE cell serves as both the lookup code and the GUID of the
                            // invoice record.
                            chitiet_HD.sGUID = chitiet_HD.VCode;
                            chitiet_HD.SoHDon = so_hd;
                            chitiet_HD.KyHieu = hangHD["KY_HIEU"].ToString();
                            chitiet_HD.Ghi_chu = "";
                            chitiet_HD.ThanhToan = hangHD["HTTT"].ToString();
                            chitiet_HD.DC = hangHD["DIA_CHI"].ToString();
                            // VID is set only when a public VAT331 row with this Loai exists.
                            // Otherwise the bean's default VID is passed on.
                            if ((SoID = CommonFunctions.checkExistID("VAT331", "Where  isPublic =1 AND Loai =" + kt, "ID", conn)) > 0)
                            {
                                chitiet_HD.VID = SoID;
                            }
                            LstHoaDon_DAL.lstHoadon_xuly(chitiet_HD, true, conn);
                        }
                    // The discount entry sits outside the VAT block, so it also runs when kt is
                    // not positive. It still runs only for newly created invoices, because skipped
                    // ones hit continue above. It needs a configured KH_Ma and a positive header
                    // discount.
                    if (macha != "" && ck > 0)
                    {
                        int kt1 = 0;
                        // This looks for an existing paired row that debits the discount account
                        // macha and credits the invoice's chosen debit account. If none exists,
                        // butToanKep creates one from LOAI.
                        if ((kt1 = CommonFunctions.checkExistID("CTGHISO", "Where isPublic = 1 and ID_REC = " + kiemtra + " And TK_NO = N'" + macha + "' AND TK_CO =N'" + bangCT.TK_NO + "'", "LOAI", conn)) <= 0)
                        {
                            kt1 = ctgs_bll.butToanKep(bangCT.LOAI, false, conn);
                        }
                        if (kt1 > 0)
                        {
                            // The paired row receives the whole header CK amount, with the revenue
                            // description plus a discount suffix.
                            ctgs_bll.updateCTGS_CKhau(kt1, bangCT.LOAI, bangCT.TK_NO, macha, bangCT.NOI_DUNG + " - Chiết khấu bán hàng", ck,"", conn);
                            string sLog = "Nhập phát sinh doanh thu" + macha;
                            String noiDung1 = "Làm dòng kép - chiết khấu bán hàng của chứng từ: " + bangCT.SOCT2 + ", ngày: " + bangCT.NGAYGS.ToString("dd/MM/yyyy");
                            App_LogDAO.InsertApp_Log(sLog, noiDung1, "", ck.ToString(), "", "CẬP NHẬP CHỨNG TỪ PHÁT SINH", "SUA", conn);
                        }
                    }
                }
                
            }
            catch (Exception ex)
            {
                // Any exception ends the loop. Invoices already posted in this pass keep their
                // rows, and the remaining header rows are not processed.
                throw ex;
            }
        }
    }
}
