/*
 * Builds an electronic invoice from a voucher (bangCT), an invoice record (chitiet_HD) and the
 * goods rows loaded for the voucher's type, posts it as JSON over HTTPS and records the result in
 * SQL tables. Both methods follow the same order: read the number formats for the voucher's credit
 * account to decide rounding, log in to get a token, prepare the POST request, fill the header
 * fields, loop the goods rows once for totals and once for detail lines, serialize, send and read
 * the first response line. TaoInvoice_VNIS sends a one-item array to a create-batch endpoint and
 * marks the record when the success text comes back. CapnhapHoaDon_MInvoice sends a nested object
 * to a host built from the seller's tax code, writes the returned invoice number into three
 * tables, then marks the record. Both use class-level members (hoadondt, vattu_bll and the running
 * totals) and the SqlConnection passed in, which must already be open for the update commands to
 * run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net;
using System.IO;
using MIVAVEL.Bean;
using Newtonsoft.Json;
using System.Data.SqlClient;
using System.Data;
using MIVAVEL.utilities;

namespace MIVAVEL.Dal
{
    partial class eHoadon_DAL
    {
        /// <summary>
        /// Returns the first line of the server's response, or whatever the login call left in rs
        /// if nothing later assigns it; the rs returned is also what the caller sees after a failed
        /// login that does not throw. Any exception from the format lookup, login, database or HTTP
        /// calls propagates to the caller.
        /// </summary>
        public string TaoInvoice_VNIS(string tbl_Mau, HoaDonDT hoadonDT, BangCTGS bangCT, lstHoaDon_Bean chitiet_HD, decimal tienhang, decimal tienthue, decimal thuesuat, decimal tienCK, decimal tientong, SqlConnection conn)
        {
            string rs = "";
            try
            {
                #region < Kiểm tra kiểu Decimal Thanh toán và Đơn giá >
                // Both flags start true, meaning "round". A format string containing a decimal
                // point turns rounding off: "#,##0.00" keeps decimals, "#,##0" sends the value
                // through Get_lamtronSO.
                bool sDongia = true;
                bool sThanhtien = true;
                ConfigMa thongtin_dinhdang = new ConfigMa();
                // The formats come from the configuration tied to the voucher's credit account
                // (TK_CO), so two vouchers on different accounts can round differently.
                thongtin_dinhdang = CommonFunctions.GetDinhdang(bangCT.TK_CO, conn);
                if (thongtin_dinhdang.Dongia_dd.Contains("."))
                {
                    sDongia = false;
                }
                if (thongtin_dinhdang.Thanhtien_dd.Contains("."))
                {
                    sThanhtien = false;
                }
                #endregion
                #region<ĐỊNH DẠNG KẾT NỐI API>

                // hoadondt is an instance member, distinct from the hoadonDT parameter; its
                // credentials and domain are filled here and passed to the login call and the
                // request credentials.
                hoadondt.eUser = hoadonDT.eUser;
                hoadondt.ePass = hoadonDT.ePass;
                hoadondt.domainName = hoadonDT.LinkAPI;
                string URLlg = @"https://" + hoadonDT.LinkAPI + @"/login";
                ConnectionAPI connection = new ConnectionAPI();
                // rs goes in by reference, so the login step can write into the value this method
                // returns.
                ConnectResult cResult = connection.ConnectionVNIS(ref rs, URLlg, hoadondt.eUser, hoadondt.ePass, hoadondt.domainName);

                string URLtc = @"https://" + hoadonDT.LinkAPI + @"/api/01gtkt/create-batch";
                HttpWebRequest requestWebtodos;
                requestWebtodos = (HttpWebRequest)WebRequest.Create(URLtc);
                try
                {
                    // The request carries both network credentials and the bearer token from the
                    // login result; the token is read from cResult without a check here, so the
                    // login call must return a result object.
                    requestWebtodos.Credentials = new System.Net.NetworkCredential(hoadondt.eUser, hoadondt.ePass, hoadondt.domainName);
                    requestWebtodos.Headers.Add("Authorization", "Bearer " + cResult.Token);
                    requestWebtodos.Accept = "application/json";
                    requestWebtodos.ContentType = "application/json";

                    requestWebtodos.Method = "POST";
                }
                catch (Exception to)
                {
                    throw (to);
                }
                #endregion
                #region Thêm dữ liệu vào giao diện

                #region add nguồn dữ liệu master_Invoice
                InvoiceAPI invoice = new InvoiceAPI();
                DateTime dt = bangCT.NGAYCT;
                // The invoice date is the voucher date as yyyy-MM-dd; the payment date further
                // down uses the posting date NGAYGS instead.
                string timeChiTiet = dt.ToString("yyyy-MM-dd");
                invoice.invoiceDate = timeChiTiet;
                invoice.Note = "";
                invoice.templateNo = chitiet_HD.Mau;
                invoice.serialNo = chitiet_HD.KyHieu;
                invoice.exchangeRate = 1;
                string sHTTT = "";
                // Payment code "CK" and "TM" each map to their own label; any other value,
                // including null or empty, gets the combined cash-or-transfer label.
                if (chitiet_HD.ThanhToan == "CK")
                {
                    sHTTT = "Chuyển khoản";
                }
                else if (chitiet_HD.ThanhToan == "TM") { sHTTT = "TienMat"; }
                else { sHTTT = "TienMatHoacChuyenKhoan"; }
                invoice.paymentMethod = sHTTT;
                string sNgayGS = bangCT.NGAYGS.ToString("yyyy-MM-dd");
                invoice.paymentDate = sNgayGS;
                // Only in the whole-number format are the goods and VAT totals set, rounded to 0
                // places from the tienhang and tienthue arguments; with a decimal format these two
                // fields are not assigned in this method.
                if (sThanhtien == true)
                {
                    invoice.totalAmount = System.Math.Round(tienhang, 0);
                    invoice.totalVatAmount = System.Math.Round(tienthue, 0);
                }
                // The payable total is the tientong argument as given, never rounded here.
                invoice.totalPaymentAmount = tientong;
                invoice.buyerFullName = chitiet_HD.Ten_dt;
                invoice.buyerLegalName = bangCT.DOITUONG2;
                invoice.buyerTaxCode = chitiet_HD.MST.Trim();
                invoice.buyerAddressLine = chitiet_HD.DC;
                invoice.buyerDistrictName = chitiet_HD.DC;
                invoice.buyerCityName = chitiet_HD.DC;
                invoice.buyerCountryCode = "";
                invoice.buyerPhoneNumber = chitiet_HD.Tel;
                invoice.buyerFaxNumber = "";
                // Only an exactly empty branch string gives the bank name alone; otherwise the
                // branch is appended, e.g. bank "ABC" and branch "XYZ" give "ABC - Chi nhánh XYZ".
                if (chitiet_HD.DCNH == "")
                {
                    invoice.buyerBankName = chitiet_HD.NH;
                }
                else
                { invoice.buyerBankName = chitiet_HD.NH + " - Chi nhánh " + chitiet_HD.DCNH; }
                invoice.buyerBankAccount = chitiet_HD.soTK;

                invoice.idTransaction = "3";
                // The transaction id and invoice Id both carry the local invoice record's ID,
                // which ties the server's invoice back to the lstHoadon row updated on success.
                invoice.idTransaction = chitiet_HD.ID.ToString();
                invoice.Id = chitiet_HD.ID.ToString();

                invoice.userNameCreator = hoadondt.eUser;
                invoice.idBuyer = "2";
                invoice.buyerGroupCode = "";
                invoice.buyerCode = chitiet_HD.Ma_dt;
                invoice.idBuyerGroup = "0";
                invoice.buyerGroupName = "";
                invoice.currency = "VND";

                #endregion
                // Goods rows for the voucher's type; the columns read below are STT, Ma_VT,
                // Ten_VT, DV_tinh, Gia_Mua, So_Luong, Thanh_Tien, Tien_CKhau, CKhau and Thue_VAT.
                DataTable dtv = vattu_bll.loadAllVatTu(bangCT.LOAI, true, conn);
                // First pass only builds totals into class-level fields that neither method
                // resets, so they start from whatever they hold on entry. Row VAT here is rate ×
                // amount / 100, e.g. 10 and 1,000,000 give 100,000, with no discount deducted.
                foreach (DataRow row in dtv.Rows)
                {
                    InvoiceDetailAPI dkm = new InvoiceDetailAPI();
                    TongtienCkhau = (decimal)CommonFunctions.Parse(row["Tien_CKhau"].ToString(), DataType.decimalType);
                    sumtien += TongtienCkhau;
                    // Reassigned each row, so after the loop it holds the discount sum in sumtien
                    // at that point.
                    invoice.totalDiscountAmountBeforeTax = sumtien;
                    TongThue = (decimal)CommonFunctions.Parse(row["Thue_VAT"].ToString(), DataType.decimalType);
                    TongPtThue += TongThue;
                    ThanhTien = (decimal)CommonFunctions.Parse(row["Thanh_Tien"].ToString(), DataType.decimalType);
                    ThanhTienThue = (TongThue * ThanhTien) / 100;
                    TongThanhTien += ThanhTienThue;
                }

                invoice.invoiceDetails = new List<InvoiceDetailAPI>();

                List<InvoiceDetailAPI> dm = new List<InvoiceDetailAPI>();
                if (dtv != null)
                {
                    for (int i = 0; i < dtv.Rows.Count; i++)
                    {
                        InvoiceDetailAPI buydetail = new InvoiceDetailAPI();
                        try
                        {
                            // Each parse goes through CommonFunctions.Parse on the cell's text,
                            // and any failure is rethrown from the catch below, abandoning the
                            // whole invoice before anything is sent.
                            buydetail.Index = (int)CommonFunctions.Parse(dtv.Rows[i]["STT"].ToString(), DataType.intType);
                            decimal dSoTienSauCK = (decimal)CommonFunctions.Parse(dtv.Rows[i]["Thanh_Tien"].ToString(), DataType.decimalType);
                            buydetail.paymentAmount = dSoTienSauCK;
                            buydetail.productId = dtv.Rows[i]["Ma_VT"].ToString();
                            var sTenVT = dtv.Rows[i]["Ten_VT"].ToString();
                            buydetail.productName = sTenVT;
                            buydetail.unitName = dtv.Rows[i]["DV_tinh"].ToString();//Đơn vị tính của sản phẩm/ dịch vụ.
                            decimal dDonGia = (decimal)CommonFunctions.Parse(dtv.Rows[i]["Gia_Mua"].ToString(), DataType.decimalType);
                            decimal dTienCK = (decimal)CommonFunctions.Parse(dtv.Rows[i]["Tien_CKhau"].ToString(), DataType.decimalType); ;
                            // Unit price follows the unit-price format, while discount and line
                            // amount follow the amount format, so the two can differ in rounding
                            // on the same row.
                            if (sDongia == true)
                            {
                                dDonGia = CommonFunctions.Get_lamtronSO(dDonGia);
                            }
                            if (sThanhtien == true)
                            {
                                dTienCK = CommonFunctions.Get_lamtronSO(dTienCK);
                                dSoTienSauCK = CommonFunctions.Get_lamtronSO(dSoTienSauCK);
                            }
                            buydetail.unitPrice = dDonGia;
                            buydetail.quantity = (decimal)CommonFunctions.Parse(dtv.Rows[i]["So_Luong"].ToString(), DataType.decimalType); ;//Số lượng của sản phẩm/ dịch vụ.
                            buydetail.amount = dSoTienSauCK;
                            buydetail.paymentAmount = dSoTienSauCK;

                            decimal thuesuatVT = (decimal)CommonFunctions.Parse(dtv.Rows[i]["Thue_VAT"].ToString(), DataType.decimalType);
                            // The rate is rounded to whole percent before conversion; decimal
                            // Math.Round rounds halves to even, so 10.5 becomes 10 and 5.5 becomes
                            // 6.
                            int sothue = (int)CommonFunctions.Parse(System.Math.Round(thuesuatVT, 0).ToString(), DataType.intType);
                            buydetail.vatPercent = sothue;
                            decimal dck = (decimal)CommonFunctions.Parse(dtv.Rows[i]["CKhau"].ToString(), DataType.decimalType);
                            int dCK = (int)CommonFunctions.Parse(System.Math.Round(dck, 0).ToString(), DataType.intType);
                            buydetail.discountPercentBeforeTax = dCK;
                            // buydetail is new each row, so after += the discount amount equals
                            // this row's dTienCK.
                            buydetail.discountAmountBeforeTax += dTienCK;
                            buydetail.vatPercentDisplay = "đọc chữ ";
                            // Per-line VAT amount is sent as zero; tax is reported only through
                            // the single breakdown entry built after the loop.
                            buydetail.vatAmount = 0;
                            buydetail.note = "";
                        }
                        catch (Exception ex)
                        {
                            throw (ex);
                        }
                        dm.Add(buydetail);
                    }

                    // One breakdown entry is built from the tienthue and thuesuat arguments, not
                    // from the rows. Convert.ToInt16 rounds the rate to the nearest whole number
                    // with ties to even, e.g. 8.5 gives 8.
                    invoice.invoiceTaxBreakdowns = new List<invoiceTaxBreakdowns>();
                    List<invoiceTaxBreakdowns> dv = new List<invoiceTaxBreakdowns>();
                    if (dtv != null)
                    {
                        invoiceTaxBreakdowns dTax = new invoiceTaxBreakdowns();
                        dTax.vatAmount = tienthue;
                        dTax.vatPercent = System.Convert.ToInt16(thuesuat);
                        dTax.Name = "Tiền thuế";
                        dv.Add(dTax);
                    }
                    invoice.invoiceDetails = dm;
                    invoice.invoiceTaxBreakdowns = dv;
                #endregion

                string urlParameters = JsonConvert.SerializeObject(invoice);
                // Wrapping the serialized object in brackets makes the body a JSON array holding
                // this single invoice, the shape the batch endpoint in the URL receives.
                urlParameters = "[" + urlParameters + "]";
                UTF8Encoding encoding = new UTF8Encoding();
                byte[] byte1 = encoding.GetBytes(urlParameters);

                // The body must be written and the stream closed before GetResponse, which sends
                // the request and waits for the reply.
                Stream newStream = requestWebtodos.GetRequestStream();
                newStream.Write(byte1, 0, byte1.Length);
                newStream.Close();

                WebResponse webResponse = requestWebtodos.GetResponse();
                Stream stream = webResponse.GetResponseStream();
                StreamReader reader = new StreamReader(stream, Encoding.UTF8);
                string str = "";
                // Only the first line of the response is read; success is decided by a
                // case-sensitive substring match on that line.
                str = reader.ReadLine();
                rs = str;
                if (str.Contains("Thành công"))
                {
                    CommonFunctions.thongBao(BienTc.rm.GetString("eInvTao_Ok1"), (int)MessageQuestion.YesNo);
                    // On success the record is flagged through isTThaiHD = 1, using a parameter
                    // for the ID.
                    string command1 = "Update lstHoadon set isTThaiHD=1 Where ID = @ID";
                    SqlCommand update1 = new SqlCommand(command1, conn);
                    update1.Parameters.AddWithValue("@ID", chitiet_HD.ID);
                    update1.ExecuteNonQuery();

                    reader.Dispose();
                }
                else
                {
                    // The server's response line is appended to the error text so the user sees
                    // what came back.
                    CommonFunctions.thongBao(BienTc.rm.GetString("eInvTao_Err") + str, NOTIFY.LOI);
                }
                }
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            return rs;
        }
        /// <summary>
        /// Same inputs as TaoInvoice_VNIS. The tienhang, tienthue, thuesuat and tienCK arguments
        /// are not read here: goods, VAT and discount totals are rebuilt from the goods rows
        /// instead, and only tientong is used as given.
        /// </summary>
        public string CapnhapHoaDon_MInvoice(string tbl_Mau, HoaDonDT hoadonDT, BangCTGS bangCT, lstHoaDon_Bean chitiet_HD, decimal tienhang, decimal tienthue, decimal thuesuat, decimal tienCK, decimal tientong, SqlConnection conn)
        {
            string rs = "";
            try
            {
                #region < Kiểm tra kiểu Decimal Thanh toán và Đơn giá >
                bool sDongia = true;
                bool sThanhtien = true;
                ConfigMa thongtin_dinhdang = new ConfigMa();
                thongtin_dinhdang = CommonFunctions.GetDinhdang(bangCT.TK_CO, conn);
                if (thongtin_dinhdang.Dongia_dd.Contains("."))
                {
                    sDongia = false;
                }
                if (thongtin_dinhdang.Thanhtien_dd.Contains("."))
                {
                    sThanhtien = false;
                }
                #endregion
                #region<ĐỊNH DẠNG KẾT NỐI API>
                hoadondt.eUser = hoadonDT.eUser;
                hoadondt.ePass = hoadonDT.ePass;
                hoadondt.MST = hoadonDT.MST;
                // The login and save hosts are both built from the seller's tax code in
                // hoadonDT.MST, so a wrong or empty code sends every call to the wrong host.
                string URLlg = @"https://" + hoadonDT.MST + @".minvoice.com.vn/api/Account/login";
                ConnectionAPI connection = new ConnectionAPI();
                ConnectResult cResult = connection.ConnectionMinvoice(ref rs, URLlg, hoadondt.eUser, hoadondt.ePass, "VP");

                string URLtc = @"https://" + hoadonDT.MST + @".minvoice.com.vn/api/InvoiceAPI/Save";
                HttpWebRequest requestWebtodos;
                requestWebtodos = (HttpWebRequest)WebRequest.Create(URLtc);
                try
                {
                    requestWebtodos.Headers.Add("Authorization", "Bear " + cResult.Token);
                    requestWebtodos.Accept = "application/json";
                    requestWebtodos.ContentType = "application/json";
                    requestWebtodos.Method = "POST";
                }
                catch (Exception to)
                {
                    throw (to);
                }
                #endregion
                #region Thêm dữ liệu vào giao diện
                // Payload shape: dataInvoice holds a one-item list of invoice headers, each header
                // holds a one-item list of detail objects, and that detail object's data list
                // holds one entry per goods row.
                List<DataInvoice_Minvoice> listdt = new List<DataInvoice_Minvoice>();
                DataInvoice_Minvoice dataInvoice = new DataInvoice_Minvoice();
                dataInvoice.windowid = "WIN00187";
                dataInvoice.editmode = 2;

                #region add nguồn dữ liệu master_Invoice
                List<InvoiceAPI_Minvoice> invMinvoice = new List<InvoiceAPI_Minvoice>();


                InvoiceAPI_Minvoice invoice = new InvoiceAPI_Minvoice();
                // The invoice number is taken from the record; after a non-empty response it is
                // overwritten in the database with the number the server returns.
                invoice.inv_invoiceNumber = chitiet_HD.SoHDon;
                DateTime dt = bangCT.NGAYCT;
                string timeChiTiet = dt.ToString("yyyy-MM-dd");
                invoice.inv_invoiceIssuedDate = timeChiTiet;
                // Template and series are fixed strings here, while the other method takes them
                // from chitiet_HD.
                invoice.mau_hd = "01GTKT0/001";
                invoice.inv_invoiceSeries = "MV/19E";
                invoice.inv_exchangeRate = 1;
                string sHTTT = "";
                if (chitiet_HD.ThanhToan == "CK")
                {
                    sHTTT = "Chuyển khoản";
                }
                else if (chitiet_HD.ThanhToan == "TM") { sHTTT = "Tiền mặt"; }
                else { sHTTT = "Tiềnmặt/Chuyểnkhoản"; }
                invoice.inv_paymentMethodName = sHTTT;
                string sNgayGS = dt.ToString("yyyy-MM-dd");
                invoice.inv_TotalAmount = tientong;
                int iLoai = 0;
                // iLoai and iVID are read now because the database updates after the response
                // filter on them.
                iLoai = chitiet_HD.Loai;

                int iVID = 0;
                iVID = chitiet_HD.VID;

                // The record's ID is sent as key_api, linking the server's invoice to this
                // lstHoadon row.
                string s_api_key = chitiet_HD.ID.ToString();
                invoice.key_api = s_api_key;

                invoice.inv_buyerEmail = chitiet_HD.Email;
                invoice.ma_dt = chitiet_HD.Ma_dt;
                invoice.inv_buyerDisplayName = chitiet_HD.Lienhe;
                invoice.inv_buyerLegalName = chitiet_HD.Ten_dt;
                invoice.inv_buyerTaxCode = chitiet_HD.MST.Trim();
                invoice.inv_buyerAddressLine = chitiet_HD.DC;
                invoice.inv_sellerBankAccount = "";
                invoice.Inv_sellerBankName = "";
                if (chitiet_HD.DCNH == "")
                {
                    invoice.inv_buyerBankName = chitiet_HD.NH;
                }
                else
                { invoice.inv_buyerBankName = chitiet_HD.NH + " - Chi nhánh " + chitiet_HD.DCNH; }
                invoice.inv_buyerBankAccount = chitiet_HD.soTK;
                invoice.inv_currencyCode = "VND";
                #endregion
                DataTable dtv = vattu_bll.loadAllVatTu(bangCT.LOAI, true, conn);
                decimal tongTienHang = 0;
                List<decimal> thueDong = new List<decimal>();
                // Unlike the first method, row VAT is rate × (amount − discount) / 100: rate 10,
                // Thanh_Tien 1,000,000 and Tien_CKhau 50,000 give 95,000. Each row's value is also
                // kept in thueDong, by row position, for the detail loop.
                foreach (DataRow row in dtv.Rows)
                {
                    InvoiceDetailAPI dkm = new InvoiceDetailAPI();
                    TongtienCkhau = (decimal)CommonFunctions.Parse(row["Tien_CKhau"].ToString(), DataType.decimalType);
                    sumtien += TongtienCkhau;
                    TongThue = (decimal)CommonFunctions.Parse(row["Thue_VAT"].ToString(), DataType.decimalType);
                    TongPtThue += TongThue;
                    ThanhTien = (decimal)CommonFunctions.Parse(row["Thanh_Tien"].ToString(), DataType.decimalType);
                    tongTienHang += ThanhTien;
                    // Both header totals are overwritten each row, so after the loop they equal
                    // the running sums; tongTienHang is local, while TongThanhTien is a
                    // class-level field carried in from before the call.
                    invoice.inv_TotalAmountWithoutVat = tongTienHang;
                    ThanhTienThue = (TongThue * (ThanhTien - TongtienCkhau)) / 100;
                    TongThanhTien += ThanhTienThue;
                    thueDong.Add(ThanhTienThue);
                    invoice.inv_vatAmount = TongThanhTien;
                }
                // The header discount is sumtien, which includes whatever that field held on
                // entry.
                invoice.inv_discountAmount = sumtien;
                // In the whole-number format, both totals are rounded to whole numbers.
                if (sThanhtien == true) { invoice.inv_TotalAmountWithoutVat = System.Math.Round(tongTienHang, 0);invoice.inv_vatAmount = System.Math.Round(TongThanhTien, 0); };

                #region add nguồn dữ liệu detail_Invoice
                invoice.details = new List<InvoiceDetailAPI_Minvoice>();
                List<InvoiceDetailAPI_Minvoice> dm = new List<InvoiceDetailAPI_Minvoice>();
                // One detail object is created before the loop, and each row gets its own data
                // object in it.
                InvoiceDetailAPI_Minvoice buydetail = new InvoiceDetailAPI_Minvoice();
                List<DataInvoiceDetail_Minvoice> dataInvoiceDetail = new List<DataInvoiceDetail_Minvoice>();
                DataInvoiceDetail_Minvoice dataINDetail = new DataInvoiceDetail_Minvoice();

                if (dtv != null)
                {
                    for (int i = 0; i < dtv.Rows.Count; i++)
                    {
                        buydetail.tab_id = "TAB00188";
                        buydetail.data = new List<DataInvoiceDetail_Minvoice>();
                        // A fresh data object per row, so the += on its discount below leaves
                        // exactly this row's dTienCK.
                        dataINDetail = new DataInvoiceDetail_Minvoice();
                        try
                        {
                            dataINDetail.stt_rec0 = dtv.Rows[i]["STT"].ToString();
                            decimal dSoTienSauCK = (decimal)CommonFunctions.Parse(dtv.Rows[i]["Thanh_Tien"].ToString(), DataType.decimalType);
                            
                            dataINDetail.inv_itemCode = dtv.Rows[i]["Ma_VT"].ToString();
                            var sTenVT = dtv.Rows[i]["Ten_VT"].ToString();
                            dataINDetail.inv_itemName = sTenVT;
                            string s_unit = "";
                            s_unit = dtv.Rows[i]["DV_tinh"].ToString();
                            dataINDetail.inv_unitName = s_unit;//Đơn vị tính của sản phẩm/ dịch vụ.
                            decimal dDonGia = (decimal)CommonFunctions.Parse(dtv.Rows[i]["Gia_Mua"].ToString(), DataType.decimalType);
                            decimal dTienCK = (decimal)CommonFunctions.Parse(dtv.Rows[i]["Tien_CKhau"].ToString(), DataType.decimalType); ;
                            if (sDongia == true)
                            {
                                dDonGia = CommonFunctions.Get_lamtronSO(dDonGia);
                            }
                            if (sThanhtien == true)
                            {
                                dTienCK = CommonFunctions.Get_lamtronSO(dTienCK);
                                dSoTienSauCK = CommonFunctions.Get_lamtronSO(dSoTienSauCK);
                            }
                            dataINDetail.inv_unitPrice = dDonGia;
                            dataINDetail.inv_quantity = (decimal)CommonFunctions.Parse(dtv.Rows[i]["So_Luong"].ToString(), DataType.decimalType); ;//Số lượng của sản phẩm/ dịch vụ.
                            decimal dck = (decimal)CommonFunctions.Parse(dtv.Rows[i]["CKhau"].ToString(), DataType.decimalType);
                            int dCK = (int)(CommonFunctions.Parse(System.Math.Round(dck, 0).ToString(), DataType.intType));
                            dataINDetail.inv_discountPercentage = dCK;
                            dataINDetail.inv_discountAmount += dTienCK;//Số tiền của chiết khấu tương ứng.
                            dataINDetail.inv_vatAmount = 0;


                            // ma_thue receives this row's rate, and the VAT is this row's.
                            decimal ptDong = (decimal)CommonFunctions.Parse(dtv.Rows[i]["Thue_VAT"].ToString(), DataType.decimalType);
                            dataINDetail.ma_thue = ptDong;
                            // thueDong[i] lines up with row i because both loops walk dtv.Rows in
                            // the same order; its value was computed from the unrounded amount and
                            // discount.
                            dataINDetail.inv_vatAmount = thueDong[i];
                            // The pre-tax amount is always rounded to 0 places here, even when the
                            // decimal format kept dSoTienSauCK unrounded.
                            dataINDetail.inv_TotalAmountWithoutVat = System.Math.Round(dSoTienSauCK,0);
                            // The line total adds the discount back: with the amount format
                            // rounding, 1,000,000 + 95,000 + 50,000 gives 1,145,000.
                            dataINDetail.inv_TotalAmount = dSoTienSauCK + thueDong[i] + dTienCK;
                        }
                        catch (Exception ex)
                        {
                            throw (ex);
                        }
                        dataInvoiceDetail.Add(dataINDetail);
                    }
                    buydetail.data = dataInvoiceDetail;

                #endregion

                dm.Add(buydetail);
                invoice.details = dm;
                invMinvoice.Add(invoice);

                dataInvoice.data = invMinvoice;
                listdt.Add(dataInvoice);
            #endregion

            #region Phần gửi phương thức và tham số

            // dataInvoice is serialized as a single JSON object, not wrapped in an array like the
            // other method's body.
            string urlParameters = JsonConvert.SerializeObject(dataInvoice);
            UTF8Encoding encoding = new UTF8Encoding();
            byte[] byte1 = encoding.GetBytes(urlParameters);

            Stream newStream = requestWebtodos.GetRequestStream();
            newStream.Write(byte1, 0, byte1.Length);
            newStream.Close();

            WebResponse webResponse = requestWebtodos.GetResponse();
            Stream stream = webResponse.GetResponseStream();
            StreamReader reader = new StreamReader(stream, Encoding.UTF8);
            string strr = "";
            // Only the first response line is read and returned; both the number write-back and
            // the success check below work from it.
            strr = reader.ReadLine();
            rs = strr;
            if (!string.IsNullOrEmpty(rs))
            {
                // Any non-empty response is parsed for an invoice number, and that number is
                // written back before the success check below runs.
                AddInvoiceAPIResult_Minvoice resultInvoce = ReadJson.GetMessageResultMinvoice(rs);
                string iHoadon = "";
                iHoadon = resultInvoce.inv_invoiceNumber.ToString();

                // The filters are built by concatenating integers, and every lstHoadon and CTGHISO
                // row with this Loai receives the returned number, not only this record.
                CommonFunctions.updateRowValue("lstHoadon", "SoHDon", "Where Loai = " + iLoai + "", iHoadon, conn);

                CommonFunctions.updateRowValue("CTGHISO", "SOCT2", "Where Loai = " + iLoai + "", iHoadon, conn);
                try
                {
                    // A failure updating VAT331 by VID is swallowed, so the other two updates
                    // stand and the method continues.
                    CommonFunctions.updateRowValue("VAT331", "So_HD", "Where ID = " + iVID + "", iHoadon, conn);
                }
                catch { }

            }
            // Success is a case-sensitive match on "ok" anywhere in the response line; only then
            // is isTThaiHD set to 1 for this record.
            if (strr.Contains("ok"))
            {
                CommonFunctions.thongBao(BienTc.rm.GetString("Cập nhập hóa đơn thành công."), (int)MessageQuestion.YesNo);
                string command1 = "Update lstHoadon set isTThaiHD=1 Where ID = @ID";
                SqlCommand update1 = new SqlCommand(command1, conn);
                update1.Parameters.AddWithValue("@ID", chitiet_HD.ID);
                update1.ExecuteNonQuery();

                reader.Dispose();
            }
            else
            {
                // Any other response is shown to the user with the error text, but the
                // invoice-number updates above have already run if the response was non-empty.
                CommonFunctions.thongBao(BienTc.rm.GetString("eInvTao_Err") + strr, NOTIFY.LOI);
            }
                }
            #endregion

            }
            catch (Exception ex)
            {
                throw (ex);
            }
            return rs;
        }
    }
}
