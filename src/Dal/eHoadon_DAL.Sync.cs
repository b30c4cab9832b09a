/*
 * Pulls a range of issued invoices from a remote service and books each one whose number is not
 * yet in lstHoadon into the local accounting tables, all on the caller's SqlConnection. DongboHD
 * drives the whole path: it sends the request, deserializes the reply, then writes for each new
 * invoice a main posting row. Depending on the amounts, it can add a VAT companion row with its
 * lstHoaDon and VAT331 records and a discount companion row, plus one goods line per invoice
 * detail. Customers, goods and goods groups missing from the catalogs are created only after a
 * Yes/No prompt, so the method waits on the user. checkSoHoaDon and checkMTC are the duplicate
 * guards it relies on, and UpdateDB2SQL separately refills the tblImpHDExcel staging table from a
 * DataTable.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using MIVAVEL.Bean;
using System.Windows.Forms;
using MIVAVEL.utilities;

namespace MIVAVEL.Dal
{
    partial class eHoadon_DAL
    {
        /// <summary>
        /// Returns an empty string on success, or the error text from the request or conversion
        /// step. Only those two steps report through the return value; database errors surface as
        /// exceptions. The chitiet_HD argument is replaced by a fresh bean for each booked invoice,
        /// so the caller's object is not filled in. The method reads and writes instance fields
        /// such as bangCT, tk_CO, tk_NO, tk_VAT and hoadonDT_bean.
        /// </summary>
        public string DongboHD(int TuSoHD, int DenSoHD, string Mau, string KyHieu, string sGUID, lstHoaDon_Bean chitiet_HD, SqlConnection conn)
        {
            try
            {
                string result = "";
                // loadtk runs first on the same connection, ahead of every lookup below that reads
                // tk_CO and the other account fields.
                loadtk(conn);

                // The request carries the invoice form, the serial and the from/to numbers exactly
                // as passed, with no check on their order.
                HistoryInvoice historyInvoice = new HistoryInvoice();
                historyInvoice.InvoiceForm = Mau;
                historyInvoice.InvoiceSerial = KyHieu;
                historyInvoice.FromInvoiceNo = TuSoHD;
                historyInvoice.ToInvoiceNo = DenSoHD;

                Result res1 = null;
                // The command is tagged Cmd.GetLishHoaDon, and its payload is the serialized
                // request string placed in CommandObject.
                CommandData commandData = new CommandData();
                commandData.CmdType = Cmd.GetLishHoaDon;

                string param1 = "";
                result = CommandData.ConvertObjectToString<InvoiceDataWS>(false, historyInvoice, out param1);
                commandData.CommandObject = param1;

                // A non-empty string from the transfer is an error message and is handed straight
                // back; res1 is read only after an empty string.
                result = commandData.TranferDataAndProcessResult(false, out res1);
                if (result.Length > 0)
                {
                    return result;
                }

                List<InvoiceDataWS> LST = null;
                // res1.Object is turned into a string and deserialized into the invoice list, and
                // a conversion error is returned the same way. After this point result stays
                // empty, which is what the final return yields.
                result = CommandData.ConvertStringToObject(false, Convert.ToString(res1.Object), out LST);
                if (result.Length > 0)
                {
                    return result;
                }
                
                int LOAIDT = 0;
                CommonFunctions.getTableName(tk_CO, conn);
                ConfigMa conf_ma = new ConfigMa();
                // conf_ma and TK_DC_CO are fetched once for the whole batch, from the tk_CO value
                // held before the per-invoice Vconfig reload, so later changes to tk_CO do not
                // reach them.
                conf_ma = CommonFunctions.GetDinhdang(tk_CO, conn);
                string TK_DC_CO = Khohang_DB.lay_TKDC(tk_CO, "CO", conn);

                // Invoices are handled one at a time, and nothing here wraps the loop in a
                // transaction, so a failure part-way leaves the earlier invoices booked.
                foreach (InvoiceDataWS item in LST)
                {
                    string mtc = "";
                    // The invoice number is parsed as an int and prefixed with ten zeros before
                    // Right(…, 8). If Right keeps the last characters, number 123 becomes
                    // 00000123. The same 8-character form is later stored as SoHDon, which is what
                    // checkSoHoaDon compares against.
                    int TuSHD = (int)CommonFunctions.Parse(item.Invoice.InvoiceNo.ToString(), DataType.intType);
                    mtc = CommonFunctions.Right("0000000000" + TuSHD, 8);
                    // Only numbers with no public lstHoadon row are booked; a match shows an error
                    // notice instead. checkSoHoaDon also calls openConn, and it runs before the
                    // direct ExecuteNonQuery calls further down.
                    if (checkSoHoaDon(mtc, conn) == false)
                    {
                        //insert 1 rec
                        bangCT = new BangCTGS();
                        chitiet_HD = new lstHoaDon_Bean();
                        int LOAICT = 0;
                        DataTable dtTK = new DataTable();
                        // The account fields are re-read for every invoice. When Vconfig or AutoTK
                        // returns no row, tk_VAT, tk_CO or tk_NO keep whatever value they already
                        // held.
                        dtTK = CommonFunctions.load_DataTable("select top 1 TK as TK_VAT,TK_DT as TK_CO from Vconfig where Loai =2 and isPublic =1", conn);
                        foreach (DataRow item2 in dtTK.Rows)
                        {
                            tk_VAT = item2["TK_VAT"].ToString();
                            tk_CO = item2["TK_CO"].ToString();
                        }
                        DataTable dtTK2 = new DataTable();
                        dtTK2 = CommonFunctions.load_DataTable("select top 1 SO_TK as TK_NO from AutoTK where LoaiDT =0 and CTiet ='KH' and LEFT(Mau,1) =2 and isPublic =1 and LEFT(SO_TK,3) ='131'", conn);
                        foreach (DataRow item3 in dtTK2.Rows)
                        {
                            tk_NO = item3["TK_NO"].ToString();
                        }

                        string ten_dt = "";
                        string ma_ct = "";

                        DataTable dtKH = new DataTable();
                        string mst_dt = "";
                        mst_dt = item.Invoice.BuyerTaxCode;
                        string ma_dt = "";
                        // Customers are matched by tax code only. A buyer without a tax code is
                        // looked up as "", which matches no stored customer.
                        SqlCommand cmdMST = new SqlCommand("Select top 1 ma_dt,ten_dt from DSKH Where MST = @MST and MST <> '' and isPublic = 1", conn);
                        cmdMST.Parameters.AddWithValue("@MST", mst_dt ?? "");
                        new SqlDataAdapter(cmdMST).Fill(dtKH);
                        // No match leads to a prompt. On No, ma_ct and ten_dt stay empty, and the
                        // invoice is still posted with an empty counterpart code.
                        if (dtKH.Rows.Count == 0)
                        {
                            if (CommonFunctions.thongBao("Hiện chưa có khách hàng này trong DSKH bạn có muốn thêm luôn ?", (int)MessageQuestion.YesNo) == DialogResult.Yes)
                            {
                                // The new customer code is generated with conf_ma.DoLon. The
                                // customer goes into the first public NhomKH group with LoaiNhom
                                // 0; if there is none, Ma_nhom is inserted as an empty string.
                                ma_dt = CommonFunctions.laymadt("DSKH", "Ma_dt", conf_ma.DoLon, conn);
                                DataTable dtGR = new DataTable();
                                string manhomDT_KH = "";
                                dtGR = CommonFunctions.load_DataTable("select top 1 Ma_Nhom from NhomKH where isPublic = 1 and LoaiNhom = 0", conn);
                                foreach (DataRow item3 in dtGR.Rows)
                                {
                                    manhomDT_KH = item3["Ma_Nhom"].ToString();
                                }

                                SqlCommand cmdKH = new SqlCommand("insert into DSKH (Ma_nhom,ma_dt,ten_dt,MST,LoaiNhom,isPublic) values (@manhom,@ma_dt,@ten_dt,@MST,0,1) ", conn);
                                cmdKH.Parameters.AddWithValue("@manhom", manhomDT_KH);
                                cmdKH.Parameters.AddWithValue("@ma_dt", ma_dt);
                                cmdKH.Parameters.AddWithValue("@ten_dt", item.Invoice.BuyerUnitName);
                                cmdKH.Parameters.AddWithValue("@MST", mst_dt);
                                cmdKH.ExecuteNonQuery();
                                // ten_dt stays empty on this path, so xuLyVAT below receives an
                                // empty name for a newly added customer, while the posting row
                                // uses BuyerUnitName.
                                ma_ct = ma_dt;
                            }
                        }
                        else
                        {
                            // The top 1 query gives at most one row, so this loop just copies that
                            // row's code and name.
                            foreach (DataRow item2 in dtKH.Rows)
                            {
                                ma_ct = item2["ma_dt"].ToString();
                                ten_dt = item2["ten_dt"].ToString();
                            }
                        }
                        bangCT.LOAI = LOAICT;
                        bangCT.TK_NO = tk_NO;
                        // A tk_CO holding several entries separated by ';' is cut to its first
                        // entry. The field itself is overwritten, and the goods section below
                        // works with the shortened value.
                        if (tk_CO.Contains(";"))
                        {
                            string[] tam_Arr = tk_CO.Split(';');
                            tk_CO = tam_Arr[0];
                        }
                        bangCT.TK_CO = tk_CO;
                        bangCT.MA_CTNO = ma_ct;
                        bangCT.MA_CTCO = ma_ct;
                        bangCT.TEN_CTNO = item.Invoice.BuyerUnitName;
                        bangCT.TEN_CTCO = item.Invoice.BuyerUnitName;
                        // STT is requested from LayStt over CTGHISO for each invoice, just before
                        // the row is added.
                        bangCT.STT = CommonFunctions.LayStt("CTGHISO", "STT", conn);
                        int SHD = (int)CommonFunctions.Parse(item.Invoice.InvoiceNo.ToString(), DataType.intType);
                        string soHD = "";
                        soHD = CommonFunctions.Right("0000000000" + SHD, 8);
                        string SoCT2 = "";
                        SoCT2 = item.Invoice.InvoiceCode.ToString();
                        bangCT.SOCT2 = soHD;
                        // PayMethodID overrides the TK_NO set above: 1 selects tk_TM, 2 keeps
                        // tk_NO, and every other value, including 0, selects tk_NH.
                        int httt = item.Invoice.PayMethodID;
                        if (httt == 1)//tienmat
                        {
                            bangCT.TK_NO = tk_TM;
                        }
                        else if (httt == 2)//ck
                        {
                            bangCT.TK_NO = tk_NO;
                        }
                        else//thanhtoantheothuctebenxien
                        {
                            bangCT.TK_NO = tk_NH;
                        }

                        hoadonDT_bean = hddt.loadHDDT(conn);
                        bangCT.NOI_DUNG = "Doanh thu bán hàng hóa đơn " + soHD;
                        bangCT.TIEN = (decimal)CommonFunctions.Parse(item.Invoice.SumItemAmount.ToString(), DataType.decimalType);
                        // hoadonDT_bean is reloaded for every invoice, and its LoaiCT picks the
                        // posting date: 0 uses SignedDate, any other value uses InvoiceDate.
                        LOAIDT = hoadonDT_bean.LoaiCT;
                        if (LOAIDT == 0)
                        {
                            bangCT.NGAYGS = item.Invoice.SignedDate;
                        }
                        else
                        {
                            bangCT.NGAYGS = item.Invoice.InvoiceDate;
                        }
                        // NGAYCT is always InvoiceDate, while THANG_HT and NamCT always come from
                        // SignedDate, even when NGAYGS uses InvoiceDate. An invoice dated in March
                        // but signed in April is therefore filed under April.
                        bangCT.NGAYCT = item.Invoice.InvoiceDate;
                        // LOAICT is still 0 here, so ID_REC is written as 0 before add_rowHD
                        // returns the new key.
                        bangCT.ID_REC = LOAICT;
                        bangCT.THANG_HT = (int)item.Invoice.SignedDate.Month;
                        bangCT.NamCT = item.Invoice.SignedDate.Year;
                        // The main row is added only when no lstHoaDon row has this InvoiceCode as
                        // MTC. Otherwise LOAICT stays 0, and every later step runs with LOAI 0.
                        if (checkMTC(SoCT2, conn) == false)
                        {
                            LOAICT = ctgs_bll.add_rowHD(bangCT, conn);
                        }
                        // Copying LOAICT into LOAI has to follow add_rowHD, because
                        // Stock_transfer, DMNH_transfer, butToanKep and the goods lines all key on
                        // this value.
                        bangCT.LOAI = LOAICT;
                        // chitiet_HD collects the buyer and invoice header, and it is handed to
                        // LstHoaDon_DAL.lstHoadon_xuly only inside the VAT branch below.
                        chitiet_HD.DC = item.Invoice.BuyerAddress;
                        chitiet_HD.NH = item.Invoice.BuyerBankAccount;
                        chitiet_HD.Lienhe = item.Invoice.BuyerName;
                        chitiet_HD.MST = item.Invoice.BuyerTaxCode;
                        chitiet_HD.Ten_dt = item.Invoice.BuyerUnitName;
                        chitiet_HD.Tygia = (decimal?)CommonFunctions.Parse(item.Invoice.ExchangeRate.ToString(), DataType.decimalType);
                        chitiet_HD.VCode = item.Invoice.InvoiceCode;
                        chitiet_HD.Ngay = item.Invoice.InvoiceDate;
                        chitiet_HD.Mau = item.Invoice.InvoiceForm;
                        chitiet_HD.sGUID = item.Invoice.InvoiceGUID.ToString();
                        chitiet_HD.SoHDon = soHD;
                        chitiet_HD.KyHieu = item.Invoice.InvoiceSerial;
                        chitiet_HD.Ghi_chu = item.Invoice.Note;
                        chitiet_HD.ThanhToan = item.Invoice.PayMethodID.ToString();
                        chitiet_HD.DC = item.Invoice.ReceiverAddress;
                        // The tax and discount totals decide whether the VAT and discount
                        // companion rows are written; a total of zero or less skips its row.
                        decimal sumThuee = (decimal)CommonFunctions.Parse(item.Invoice.SumTaxAmount.ToString(), DataType.decimalType);
                        decimal sumChietKhau = (decimal)CommonFunctions.Parse(item.Invoice.SumDiscountAmount.ToString(), DataType.decimalType);

                        // Both transfers run after LOAI is set, using the posting date and the
                        // batch-wide TK_DC_CO.
                        Khohang_DB.Stock_transfer(false, "CO", bangCT.TK_CO, TK_DC_CO, bangCT.NGAYGS, bangCT.LOAI, conn);

                        Khohang_DB.DMNH_transfer("KH", bangCT.NGAYGS, 0, bangCT.LOAI, conn);

                        // INSERT DÒNG KÉP
                        if (sumThuee > 0)
                        {
                            int idvat = 0;
                            // sochungtu starts as the 8-digit invoice number, and it is replaced
                            // by VAT331.So_HD when an existing VAT row is reused.
                            string sochungtu = bangCT.SOCT2;
                            // An existing CTGHISO row under this posting (ID_REC = LOAICT) whose
                            // TK_CO is tk_VAT is reused, so running again does not add a second
                            // VAT line. checkExistID returns its LOAI, and a value of 0 or less
                            // means none was found.
                            idvat = CommonFunctions.checkExistID("CTGHISO", "Where isPublic = 1 and ID_REC = " + LOAICT + " And TK_CO = N'" + tk_VAT + "'", "LOAI", conn);
                            if (idvat <= 0)
                            {
                                // butToanKep creates the companion row from bangCT.LOAI, and its
                                // key becomes idvat.
                                idvat = ctgs_bll.butToanKep(bangCT.LOAI, false, conn);
                            }
                            else
                            {
                                object VATsohd;
                                VATsohd = CommonFunctions.getCellValue("VAT331","So_HD", "Where Loai =" +idvat,conn);
                                if (VATsohd != null)
                                {
                                    sochungtu = VATsohd.ToString();
                                }
                            }

                            // Every update below is keyed on idvat, so nothing is written if
                            // butToanKep also returned 0 or less.
                            if (idvat > 0)
                            {
                                CommonFunctions.updateRowValue("CTGHISO", "TK_CO", "Where LOAI = " + idvat, tk_VAT, conn);

                                VAT_BLL vat = new VAT_BLL();
                                decimal vatpercent = 0;
                                // This block runs only with sumThuee > 0, which gives vatpercent
                                // 10 and maps it to loaiVAT "4", later written to VAT331.Mau.
                                if (sumThuee > 0)
                                {
                                    vatpercent = 10;
                                }
                                string loaiVAT = "";
                                if (vatpercent == 0)
                                {
                                    loaiVAT = "2";
                                }
                                else if (vatpercent == 5)
                                {
                                    loaiVAT = "3";
                                }
                                else if (vatpercent == 10)
                                {
                                    loaiVAT = "4";
                                }

                                // The lstHoaDon record is written here with Loai set to the
                                // posting key, and its MTC is then set to InvoiceCode, the value
                                // checkMTC looks for on later runs.
                                if (checkMTC(SoCT2, conn) == false)
                                {
                                    chitiet_HD.Loai = LOAICT;
                                    chitiet_HD.ID = LstHoaDon_DAL.lstHoadon_xuly(chitiet_HD, false, conn);
                                    CommonFunctions.updateRowValue("lstHoaDon", "MTC", "Where ID = " + chitiet_HD.ID, SoCT2, conn);
                                }
                                // xuLyVAT receives the VAT row key, the document number, the
                                // posting date, the customer code and name, the posting amount,
                                // the 10 percent rate and the tax sum; the 4 is fixed here because
                                // sumThuee is positive.
                                vat.xuLyVAT(false, idvat, chitiet_HD.KyHieu, sochungtu, bangCT.NGAYGS, ma_ct, ten_dt, chitiet_HD.MST, bangCT.NOI_DUNG, bangCT.TIEN, vatpercent, sumThuee, sumThuee > 0 ? 4 : 1, "", conn);

                                // After xuLyVAT, VAT331.Mau gets the rate code, and the companion
                                // CTGHISO row gets the tax as TIEN and the chosen document number
                                // as SOCT2.
                                CommonFunctions.updateRowValue("VAT331", "Mau", " Where LOAI =" + idvat, loaiVAT, conn);
                                CommonFunctions.updateRowValue("CTGHISO", "TIEN", "Where LOAI = " + idvat, sumThuee, conn);
                                CommonFunctions.updateRowValue("CTGHISO", "SOCT2", "Where LOAI = " + idvat, sochungtu, conn);
                                App_LogDAO.InsertApp_Log("Nhập phát sinh doanh thu" + tk_CO, "Làm dòng kép - Thuế VAT hóa đơn số: " + sochungtu + " của chứng từ: " + bangCT.SOCT2 + ", ngày: " + bangCT.NGAYGS.ToString("dd/MM/yyyy"), "", sumThuee.ToString(), "", "CẬP NHẬP CHỨNG TỪ PHÁT SINH", "SUA", conn);
                            }
                        }
                        // tiền Chiết khấu
                        string TK_KU = "";
                        // The discount account comes from conf_ma.KH_Ma; an empty value skips the
                        // discount row even when the invoice carries a discount.
                        TK_KU = conf_ma.KH_Ma;
                        if (TK_KU != "" && sumChietKhau > 0)
                        {
                            int idck = 0;
                            // The discount row is matched with TK_NO = TK_KU and TK_CO = the main
                            // row's TK_NO under the same ID_REC, and like the VAT row it is reused
                            // when found.
                            idck = CommonFunctions.checkExistID("CTGHISO", "Where isPublic = 1 and ID_REC = " + LOAICT + " And TK_NO = N'" + TK_KU + "' AND TK_CO =N'" + bangCT.TK_NO + "'", "LOAI", conn);
                            if (idck <= 0)
                            {
                                idck = ctgs_bll.butToanKep(bangCT.LOAI, false, conn);
                            }
                            if (idck > 0)
                            {
                                // updateCTGS_CKhau fills the row with both accounts, the main
                                // description with a discount suffix, and sumChietKhau as the
                                // amount.
                                ctgs_bll.updateCTGS_CKhau(idck, bangCT.LOAI, bangCT.TK_NO, TK_KU, bangCT.NOI_DUNG + " - Chiết khấu bán hàng", sumChietKhau, "", conn);
                                App_LogDAO.InsertApp_Log("Nhập phát sinh doanh thu" + TK_KU, "Làm dòng kép - chiết khấu bán hàng của chứng từ: " + bangCT.SOCT2 + ", ngày: " + bangCT.NGAYGS.ToString("dd/MM/yyyy"), "", sumChietKhau.ToString(), "", "CẬP NHẬP CHỨNG TỪ PHÁT SINH", "SUA", conn);
                            }
                        }

                        // INSERT HÀNG HÓA
                        foreach (InvoiceDetailsWS hd_ct in item.ListInvoiceDetailsWS)
                        {
                            //bean VẬT TƯ
                            VATTU_bean vattu_bean = new VATTU_bean();
                            // Amount, discount amount and discount rate are read for each detail
                            // line before the catalog lookup, so both branches below pass the same
                            // Thanh_Tien.
                            vattu_bean.Thanh_Tien = (decimal?)CommonFunctions.Parse(hd_ct.Amount.ToString(), DataType.decimalType);
                            vattu_bean.Tien_CKhau = (decimal?)CommonFunctions.Parse(hd_ct.DiscountAmount.ToString(), DataType.decimalType);
                            vattu_bean.CKhau = (decimal?)CommonFunctions.Parse(hd_ct.DiscountRate.ToString(), DataType.decimalType);

                            string mavthang = "";
                            mavthang = hd_ct.ItemName;
                            // nhomvt is the goods-group table name, "Nhomvt" followed by the
                            // account, and it is cut at its first ';' before use.
                            string nhomvt = "Nhomvt" + tk_CO;
                            string tab = "";
                            if (tk_CO.Contains(";"))
                            {
                                string path = tk_CO;
                                string[] separators = { ";" };
                                string[] arrPath = path.Split(separators, StringSplitOptions.None);
                                tk_CO = arrPath[0];
                            }
                            // getTableName maps the account to its goods table. That name is
                            // spliced into the SQL in brackets because a table name cannot be a
                            // parameter, while the item name is passed as one.
                            tab = CommonFunctions.getTableName(tk_CO, conn);
                            DataTable dt2 = new DataTable();
                            string ma_vt = "";
                            SqlCommand cmdVT = new SqlCommand("select * from [" + tab + "] where Ten_VT = @Ten_VT and isPublic = 1", conn);
                            cmdVT.Parameters.AddWithValue("@Ten_VT", mavthang ?? "");
                            new SqlDataAdapter(cmdVT).Fill(dt2);
                            // Items are matched by exact Ten_VT; with several matches, the last
                            // row's Ma_VT is kept.
                            foreach (DataRow item2 in dt2.Rows)
                            {
                                ma_vt = item2["Ma_VT"].ToString();
                            }
                            // An unmatched item triggers a prompt; on No, this detail line is
                            // skipped and the invoice keeps its other lines.
                            if (ma_vt == "")
                            {
                                if (CommonFunctions.thongBao("Hiện chưa có mặt hàng này trong danh mục bạn có muốn thêm luôn ?", (int)MessageQuestion.YesNo) == DialogResult.Yes)
                                {
                                    DataTable dtGR = new DataTable();
                                    string manhomVT = "";
                                    if (nhomvt.Contains(";"))
                                    {
                                        string path = nhomvt;
                                        string[] separators = { ";" };
                                        string[] arrPath = path.Split(separators, StringSplitOptions.None);
                                        nhomvt = arrPath[0];
                                    }
                                    // The first public group in the Nhomvt table supplies Ma_nhom
                                    // for the new item.
                                    dtGR = CommonFunctions.load_DataTable("select top 1 Ma_Nhom from " + nhomvt + " where isPublic = 1", conn);
                                    foreach (DataRow item3 in dtGR.Rows)
                                    {
                                        manhomVT = item3["Ma_Nhom"].ToString();
                                    }

                                    // When the group table is empty, the user may add one group
                                    // named after the account, for the working year held in
                                    // BienTc.namLamViec.
                                    if (manhomVT == "")
                                    {
                                        if (CommonFunctions.thongBao("Danh mục nhóm của tài khoản " + tk_CO + "  đang trống bạn có muốn thêm luôn ?", (int)MessageQuestion.YesNo) == DialogResult.Yes)
                                        {
                                            string maNhom = "";
                                            maNhom = CommonFunctions.laymadt("Nhom", "Ma_Nhom", conf_ma.DoLon, conn);
                                            SqlCommand cmdGR = new SqlCommand("insert into " + nhomvt + " (Ma_nhom,Ten_Nhom,Nam,IdCha,isPublic) values (@manhom,@Ten_Nhom,@Nam,0,1) ", conn);
                                            cmdGR.Parameters.AddWithValue("@manhom", maNhom);
                                            cmdGR.Parameters.AddWithValue("@Ten_Nhom", "Đối tượng thêm mới tk" + tk_CO);
                                            cmdGR.Parameters.AddWithValue("@Nam", BienTc.namLamViec);
                                            cmdGR.ExecuteNonQuery();
                                        }
                                    }

                                    string mavt_table = "";
                                    // The new item code is generated in the goods table with
                                    // conf_ma.DoLon, and the invoice price is stored as its unit
                                    // price.
                                    mavt_table = CommonFunctions.laymadt(tab, "Ma_VT", conf_ma.DoLon, conn);
                                    SqlCommand cmdDT = new SqlCommand("insert into [" + tab + "] (Ma_nhom,Ma_VT,Ten_VT,Don_gia,DV_Tinh,isPublic) values (@Ma_nhom,@Ma_VT,@Ten_VT,@Don_gia,@DV_Tinh,1) ", conn);
                                    cmdDT.Parameters.AddWithValue("@Ma_nhom", manhomVT);
                                    cmdDT.Parameters.AddWithValue("@Ma_VT", mavt_table);
                                    cmdDT.Parameters.AddWithValue("@Ten_VT", hd_ct.ItemName);
                                    cmdDT.Parameters.AddWithValue("@Don_gia", (decimal?)CommonFunctions.Parse(hd_ct.Price.ToString(), DataType.decimalType));
                                    cmdDT.Parameters.AddWithValue("@DV_Tinh", hd_ct.UnitName);
                                    cmdDT.ExecuteNonQuery();

                                    vattu_bean.Ma_VT = mavt_table;
                                    vattu_bean.Ten_VT = mavthang;
                                    vattu_bean.DV_tinh = hd_ct.UnitName;
                                    vattu_bean.Don_Gia = (decimal?)CommonFunctions.Parse(hd_ct.Price.ToString(), DataType.decimalType);
                                    vattu_bean.So_Luong = (decimal)CommonFunctions.Parse(hd_ct.Qty.ToString(), DataType.decimalType);
                                    vattu_bean.Tien_VAT = (decimal?)CommonFunctions.Parse(hd_ct.TaxAmount.ToString(), DataType.decimalType);
                                    vattu_bean.Thue_VAT = (decimal?)CommonFunctions.Parse(hd_ct.TaxRate.ToString(), DataType.decimalType);
                                    vattu_bean.Gia_Mua = (decimal?)CommonFunctions.Parse(hd_ct.Price.ToString(), DataType.decimalType);

                                    // The goods line is tied to the posting through LOAICT and
                                    // stamped with the current time.
                                    vattu.insertAllRow(tk_CO, LOAICT, mavt_table, hd_ct.ItemName, hd_ct.UnitName, vattu_bean.Gia_Mua, vattu_bean.Thue_VAT, vattu_bean.Don_Gia, vattu_bean.So_Luong, vattu_bean.Thanh_Tien, 0, "", DateTime.Now, "", "", conn);
                                }
                            }
                            else
                            {
                                // An existing item is reused by its code, and the line is written
                                // with the same argument layout as for a new item.
                                vattu_bean.Ma_VT = ma_vt;
                                vattu_bean.Ten_VT = mavthang;
                                vattu_bean.DV_tinh = hd_ct.UnitName;
                                vattu_bean.Don_Gia = (decimal?)CommonFunctions.Parse(hd_ct.Price.ToString(), DataType.decimalType);
                                vattu_bean.So_Luong = (decimal)CommonFunctions.Parse(hd_ct.Qty.ToString(), DataType.decimalType);
                                vattu_bean.Tien_VAT = sumThuee;
                                vattu_bean.Thue_VAT = (decimal?)CommonFunctions.Parse(hd_ct.TaxRate.ToString(), DataType.decimalType);
                                vattu_bean.Gia_Mua = (decimal?)CommonFunctions.Parse(hd_ct.Price.ToString(), DataType.decimalType);
                                vattu.insertAllRow(tk_CO, LOAICT, ma_vt, mavthang, hd_ct.UnitName, vattu_bean.Gia_Mua, vattu_bean.Thue_VAT, vattu_bean.Don_Gia, vattu_bean.So_Luong, vattu_bean.Thanh_Tien, 0, "", DateTime.Now, "", "", conn);
                            }
                        }
                    }
                    else
                    {
                        // Duplicates give one notice per invoice, and the loop moves on to the
                        // next invoice.
                        CommonFunctions.thongBao("Đã tồn tại hóa đơn số: " + mtc + " trong phần mềm", NOTIFY.LOI);
                    }
                }
                // result is empty here, since both error paths return early.
                return result;
            }
            catch (Exception e)
            {

                // Any exception goes back to the caller, and nothing written before it is undone
                // here.
                throw e;
            }
        }
       
        /// <summary>
        /// Returns true when any public lstHoadon row has SoHDon equal to SoHD. The comparison is
        /// on the exact string, so the 8-digit padded form must be passed.
        /// </summary>
        public bool checkSoHoaDon(string SoHD, SqlConnection conn)
        {
            // The connection goes through CommonFunctions.openConn before the query runs.
            CommonFunctions.openConn(conn);
            SqlCommand cmd = new SqlCommand("select * from lstHoadon where isPublic = 1 and SoHDon = @SoHD", conn);
            cmd.Parameters.AddWithValue("@SoHD", SoHD);

            try
            {
                SqlDataAdapter sqlda = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                sqlda.Fill(dt);
                // All matching rows are loaded only to count them, and one or more means the
                // number already exists.
                if (dt.Rows.Count > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                // The exception is rethrown unchanged.
                throw;
            }
        }
        /// <summary>
        /// Returns true when any public lstHoaDon row has MTC equal to ma. DongboHD passes the
        /// service's InvoiceCode here, the same value it stores as MTC after writing the lstHoaDon
        /// record.
        /// </summary>
        public bool checkMTC(string ma, SqlConnection conn)
        {
            CommonFunctions.openConn(conn);
            SqlCommand cmd = new SqlCommand("select * from lstHoaDon where isPublic = 1 and MTC =@MTC", conn);
            cmd.Parameters.AddWithValue("@MTC", ma);
            try
            {
                SqlDataAdapter sqlda = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                sqlda.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Replaces the whole content of tblImpHDExcel with the rows of dt: the table is truncated
        /// first, then each row is inserted by its own command. An empty dt leaves the table empty.
        /// </summary>
        public void UpdateDB2SQL(DataTable dt, SqlConnection conn)
        {
            try
            {
                //xóa bảng
                CommonFunctions.ExecuteQuery("Truncate table tblImpHDExcel", conn);
                // dt must have all 26 columns named below, because the DataRow indexer throws for
                // a missing one. Rows inserted before such a failure stay in the table, since no
                // transaction is used.
                foreach (DataRow item in dt.Rows)
                {
                    // A new SqlCommand is built per row with the same parameter list; values go in
                    // as stored in the row, so DBNull becomes SQL NULL.
                    SqlCommand cmd = new SqlCommand("INSERT INTO tblImpHDExcel(\r\n\t\t\t\t\t\tSTT,MAU_SO,KY_HIEU,SO_HD,NGAY_HD,\r\n\t\t\t\t\t\tHO_TEN,TEN_DT,MST,DIA_CHI,HTTT,VCODE,MA_VT,TEN_VT,\r\n\t\t\t\t\t\tDV_TINH,DON_GIA,SO_LUONG,THANH_TIEN,\r\n\t\t\t\t\t\tTHUE_SUAT,THUE_VAT,TIEN_CK,TY_GIA,\r\n\t\t\t\t\t\tTIEN_NTE,NGOAI_TE,TIEN,VAT,CK)\r\n\t\t                VALUES(\r\n\t\t\t\t\t\t@STT,@MAU_SO,@KY_HIEU,@SO_HD,@NGAY_HD,\r\n\t\t\t\t\t\t@HO_TEN,@TEN_DT,@MST,@DIA_CHI,\r\n\t\t\t\t\t\t@HTTT,@VCODE,@MA_VT,@TEN_VT,\r\n\t\t\t\t\t\t@DV_TINH,@DON_GIA,@SO_LUONG,@THANH_TIEN,\r\n\t\t\t\t\t\t@THUE_SUAT,@THUE_VAT,@TIEN_CK,\r\n\t\t\t\t\t\t@TY_GIA,@TIEN_NTE,@NGOAI_TE,@TIEN,@VAT,@CK)", conn);
                    cmd.Parameters.AddWithValue("@STT", item["STT"]);
                    cmd.Parameters.AddWithValue("@MAU_SO", item["MAU_SO"]);
                    cmd.Parameters.AddWithValue("@KY_HIEU", item["KY_HIEU"]);
                    cmd.Parameters.AddWithValue("@SO_HD", item["SO_HD"]);
                    cmd.Parameters.AddWithValue("@NGAY_HD", item["NGAY_HD"]);
                    cmd.Parameters.AddWithValue("@HO_TEN", item["HO_TEN"]);
                    cmd.Parameters.AddWithValue("@TEN_DT", item["TEN_DT"]);
                    cmd.Parameters.AddWithValue("@MST", item["MST"]);
                    cmd.Parameters.AddWithValue("@DIA_CHI", item["DIA_CHI"]);
                    cmd.Parameters.AddWithValue("@HTTT", item["HTTT"]);
                    cmd.Parameters.AddWithValue("@VCODE", item["VCODE"]);
                    cmd.Parameters.AddWithValue("@MA_VT", item["MA_VT"]);
                    cmd.Parameters.AddWithValue("@TEN_VT", item["TEN_VT"]);
                    cmd.Parameters.AddWithValue("@DV_TINH", item["DV_TINH"]);
                    cmd.Parameters.AddWithValue("@DON_GIA", item["DON_GIA"]);
                    cmd.Parameters.AddWithValue("@SO_LUONG", item["SO_LUONG"]);
                    cmd.Parameters.AddWithValue("@THANH_TIEN", item["THANH_TIEN"]);
                    cmd.Parameters.AddWithValue("@THUE_SUAT", item["THUE_SUAT"]);
                    cmd.Parameters.AddWithValue("@THUE_VAT", item["THUE_VAT"]);
                    cmd.Parameters.AddWithValue("@TIEN_CK", item["TIEN_CK"]);
                    cmd.Parameters.AddWithValue("@TY_GIA", item["TY_GIA"]);
                    cmd.Parameters.AddWithValue("@TIEN_NTE", item["TIEN_NTE"]);
                    cmd.Parameters.AddWithValue("@NGOAI_TE", item["NGOAI_TE"]);
                    cmd.Parameters.AddWithValue("@TIEN", item["TIEN"]);
                    cmd.Parameters.AddWithValue("@VAT", item["VAT"]);
                    cmd.Parameters.AddWithValue("@CK", item["CK"]);
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception)
            {
                // Any failure, including one from the truncate, is rethrown unchanged.
                throw;
            }
        }
    }
}
