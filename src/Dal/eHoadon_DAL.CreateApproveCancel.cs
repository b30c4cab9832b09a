/*
 * Sends e-invoices to outside web services and records the outcome in local tables. Two methods
 * build and post a new invoice from a voucher's goods rows, one approves an invoice, and two
 * cancel one, either by HTTP DELETE or through CommandData. The HTTP methods copy login details
 * from the passed HoaDonDT into the class member hoadondt, log in for a token, put the token in
 * the Authorization header, write any JSON body, and then test the reply for a success text. The
 * creation methods also share class-level accumulators and the GetDinhdang format settings. On
 * success each method writes lstHoadon.isTThaiHD: 1 after creation, 4 after approval and 3 after
 * cancellation.
 */
using System;
using System.Linq;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.Net;
using System.IO;
using Newtonsoft.Json;
using MIVAVEL.Bean;
using System.Collections.Generic;
using MIVAVEL.utilities;

namespace MIVAVEL.Dal
{
    partial class eHoadon_DAL
    {
        /// <summary>
        /// Logs in to the host built from hoadonDT.MST and builds one invoice whose detail table
        /// comes from the goods rows of bangCT.LOAI. It posts that invoice and, on a non-empty
        /// reply, writes the returned invoice number and id back to local tables. The header net
        /// and VAT totals are computed from the goods rows, and only tientong is taken from the
        /// arguments. Returns the first reply line.
        /// </summary>
        public string TaoInvoice_MInvoice(string tbl_Mau, HoaDonDT hoadonDT, BangCTGS bangCT, lstHoaDon_Bean chitiet_HD, decimal tienhang, decimal tienthue, decimal thuesuat, decimal tienCK, decimal tientong, SqlConnection conn)
        {
            string msg = "";
            bool bDG = true, bTT = true;
            ConfigMa config_mau = new ConfigMa();
            try
            {
                // The number-format settings for account bangCT.TK_CO steer later steps. A '.' in
                // Dongia_dd turns off Get_lamtronSO on unit prices. A '.' in Thanhtien_dd turns it
                // off on line amounts and discounts and also leaves the header totals unrounded.
                config_mau = CommonFunctions.GetDinhdang(bangCT.TK_CO, conn);
                if (config_mau.Dongia_dd.Contains(".")) bDG = false;
                if (config_mau.Thanhtien_dd.Contains(".")) bTT = false;

                // hoadondt is a class member, so its credentials are overwritten from hoadonDT on
                // every call and keep the values of whichever call ran last.
                hoadondt.eUser = hoadonDT.eUser;
                hoadondt.ePass = hoadonDT.ePass;
                string connectUrl = "https://" + hoadonDT.MST +".minvoice.com.vn/api/Account/login";
                // The login must come first because its Token goes into the Authorization header
                // below. msg is passed by ref, so any text the login writes there stays in msg
                // until the reply overwrites it.
                ConnectResult conect = new ConnectionAPI().ConnectionMinvoice(ref msg, connectUrl, hoadondt.eUser, hoadondt.ePass, "VP");
                string url = "https://" + hoadonDT.MST + ".minvoice.com.vn/api/InvoiceAPI/Save";

                // The request is only configured here. Nothing is sent until the body is written
                // through GetRequestStream further down.
                var _HttpWebRequest = (HttpWebRequest)WebRequest.Create(url);
                try
                {
                    _HttpWebRequest.Headers.Add("Authorization", "Bear " + conect.Token);
                    _HttpWebRequest.Accept = "application/json";
                    _HttpWebRequest.ContentType = "application/json";
                    _HttpWebRequest.Method = "POST";
                }
                catch (Exception ex)
                {
                    throw ex;
                }

                // The body is a DataInvoice_Minvoice envelope with fixed windowid and editmode
                // values, holding a list with one InvoiceAPI_Minvoice. Only data is serialized,
                // not _DataInvoice.
                List<DataInvoice_Minvoice> _DataInvoice = new List<DataInvoice_Minvoice>();
                DataInvoice_Minvoice data = new DataInvoice_Minvoice();
                data.windowid = "WIN00187";
                data.editmode = 1;
                List<InvoiceAPI_Minvoice> InvData = new List<InvoiceAPI_Minvoice>();
                InvoiceAPI_Minvoice _InvoiceDataData = new InvoiceAPI_Minvoice();
                DateTime dtm = bangCT.NGAYCT;
                // The issue date is sent as yyyy-MM-dd text taken from NGAYCT, so the time part is
                // dropped.
                string date = dtm.ToString("yyyy-MM-dd");
                _InvoiceDataData.inv_invoiceIssuedDate = date;
                int loai = 0;
                loai = chitiet_HD.Loai;
                int VID = 0;
                VID = chitiet_HD.VID;
                string id = chitiet_HD.ID.ToString();
                // key_api carries the local lstHoadon row ID as text.
                _InvoiceDataData.key_api = id;
                // Template and series are fixed literals here, whereas the second creation method
                // takes them from chitiet_HD.Mau and KyHieu.
                _InvoiceDataData.mau_hd = "01GTKT0/001";
                _InvoiceDataData.inv_invoiceSeries = "MV/19E";
                _InvoiceDataData.inv_exchangeRate = 1;

                string thtoan = "";
                // The payment codes CK and TM map to their own labels. Any other value, including
                // empty or null, gets the third label.
                if (chitiet_HD.ThanhToan == "CK")
                    thtoan = "Chuyển khoản";
                else if (chitiet_HD.ThanhToan == "TM")
                    thtoan = "TienMat";
                else
                    thtoan = "TienMatHoacChuyenKhoan";
                _InvoiceDataData.inv_paymentMethodName = thtoan;

                DateTime gsdtm = bangCT.NGAYGS;
                string gsdate = dtm.ToString("yyyy-MM-dd");
                _InvoiceDataData.inv_TotalAmount = tientong;
                _InvoiceDataData.inv_buyerEmail = chitiet_HD.Email;
                _InvoiceDataData.ma_dt= chitiet_HD.Ma_dt;
                _InvoiceDataData.inv_buyerDisplayName = chitiet_HD.Lienhe;
                _InvoiceDataData.inv_buyerLegalName = chitiet_HD.Ten_dt;
                // Trim is called directly on MST, so a null MST throws NullReferenceException
                // before anything is sent.
                _InvoiceDataData.inv_buyerTaxCode = chitiet_HD.MST.Trim();
                _InvoiceDataData.inv_buyerAddressLine = chitiet_HD.DC;
               
                _InvoiceDataData.inv_sellerBankAccount = "";
                _InvoiceDataData.Inv_sellerBankName = "";
                // An empty DCNH sends the bank name alone; otherwise the branch is appended after
                // " - Chi nhánh ". A null DCNH does not equal empty text, so it takes the second
                // branch.
                if (chitiet_HD.DCNH == "")
                    _InvoiceDataData.inv_buyerBankName = chitiet_HD.NH;
                else
                    _InvoiceDataData.inv_buyerBankName = chitiet_HD.NH + " - Chi nhánh " + chitiet_HD.DCNH;
                _InvoiceDataData.inv_buyerBankAccount = chitiet_HD.soTK;

                _InvoiceDataData.inv_currencyCode = "VND";

                // dthh holds the goods rows for bangCT.LOAI and is walked twice: first for header
                // totals and per-row VAT, then to build detail lines. The two passes line up by
                // row index.
                DataTable dthh = vattu_bll.loadAllVatTu(bangCT.LOAI, true, conn);
                decimal tongTienHang = 0;
                List<decimal> thueDong = new List<decimal>();
                foreach (DataRow dr in dthh.Rows)
                {
                    InvoiceDetailAPI _vat = new InvoiceDetailAPI();
                    // TongtienCkhau, sumtien, TongThue, TongPtThue, ThanhTien, TongThanhTien and
                    // ThanhTienThue are class members rather than locals, and the second creation
                    // method uses them as well.
                    TongtienCkhau = (decimal)CommonFunctions.Parse(dr["Tien_CKhau"].ToString(), DataType.decimalType);
                    sumtien += TongtienCkhau;
                    TongThue = (decimal)CommonFunctions.Parse(dr["Thue_VAT"].ToString(), DataType.decimalType);
                    TongPtThue += TongThue;
                    ThanhTien = (decimal)CommonFunctions.Parse(dr["Thanh_Tien"].ToString(), DataType.decimalType);
                    tongTienHang += ThanhTien;
                    // This is reassigned on every pass, so after the loop it holds the sum of
                    // Thanh_Tien over all rows. inv_vatAmount below works the same way for the VAT
                    // sum.
                    _InvoiceDataData.inv_TotalAmountWithoutVat = tongTienHang;
                    // Line VAT is charged on the amount after discount. For example, Thue_VAT 10,
                    // Thanh_Tien 1,000,000 and Tien_CKhau 100,000 give 10 × 900,000 / 100 =
                    // 90,000.
                    ThanhTienThue = TongThue * (ThanhTien - TongtienCkhau) / 100;
                    TongThanhTien += ThanhTienThue;
                    // thueDong keeps each row's VAT in row order so the detail pass can read it
                    // back by index i.
                    thueDong.Add(ThanhTienThue);
                    _InvoiceDataData.inv_vatAmount = TongThanhTien;
                }
                _InvoiceDataData.inv_discountAmount = sumtien;

                if (bTT)
                {
                    // Math.Round with 0 digits uses banker's rounding by default, so 1,234.5
                    // becomes 1,234 and 1,235.5 becomes 1,236. When bTT is false, both totals keep
                    // their decimals.
                    _InvoiceDataData.inv_TotalAmountWithoutVat = Math.Round(tongTienHang,0);
                    _InvoiceDataData.inv_vatAmount = Math.Round(TongThanhTien,0);
                }
                _InvoiceDataData.details = new List<InvoiceDetailAPI_Minvoice>();

                List<InvoiceDetailAPI_Minvoice> _vats = new List<InvoiceDetailAPI_Minvoice>();
                // A single InvoiceDetailAPI_Minvoice holds all lines. Each pass sets its tab_id
                // and data again, and after the loop data is replaced by the full _vat1s list, so
                // one detail table is sent.
                InvoiceDetailAPI_Minvoice _vatss = new InvoiceDetailAPI_Minvoice();
                
                List<DataInvoiceDetail_Minvoice> _vat1s = new List<DataInvoiceDetail_Minvoice>();
                DataInvoiceDetail_Minvoice _vat1 = new DataInvoiceDetail_Minvoice();

                if (dthh != null)
                {
                    for (int i = 0; i < dthh.Rows.Count; i++)
                    {
                        _vatss.tab_id = "TAB00188";
                        _vatss.data = new List<DataInvoiceDetail_Minvoice>();
                        // Each row needs a new detail object; otherwise every list entry would
                        // point to one object and all lines would carry the last row's values.
                        _vat1 = new DataInvoiceDetail_Minvoice();
                        try
                        {
                            _vat1.stt_rec0 = dthh.Rows[i]["STT"].ToString();
                            decimal dtt = (decimal)CommonFunctions.Parse(dthh.Rows[i]["Thanh_Tien"].ToString(), DataType.decimalType);
                            _vat1.inv_TotalAmount = dtt;
                            _vat1.inv_itemCode = dthh.Rows[i]["Ma_VT"].ToString();
                            string tvt = dthh.Rows[i]["Ten_VT"].ToString();
                            _vat1.inv_itemName = tvt;
                            string tdvt = "";
                            tdvt = dthh.Rows[i]["DV_tinh"].ToString();
                            _vat1.inv_unitName = tdvt;
                            
                            decimal dongia = (decimal)CommonFunctions.Parse(dthh.Rows[i]["Gia_Mua"].ToString(), DataType.decimalType);
                            decimal tiencK = (decimal)CommonFunctions.Parse(dthh.Rows[i]["Tien_CKhau"].ToString(), DataType.decimalType);
                            // Get_lamtronSO is applied to the unit price only when bDG is set, and
                            // to the discount and line amount only when bTT is set. Quantity never
                            // passes through it.
                            if (bDG)
                            {
                                dongia = CommonFunctions.Get_lamtronSO(dongia);
                            }
                            if (bTT)
                            {
                                tiencK = CommonFunctions.Get_lamtronSO(tiencK);
                                dtt = CommonFunctions.Get_lamtronSO(dtt);
                            }
                            _vat1.inv_unitPrice = dongia;
                            _vat1.inv_quantity = (decimal)CommonFunctions.Parse(dthh.Rows[i]["So_Luong"].ToString(), DataType.decimalType);
                            decimal ptram = (decimal)CommonFunctions.Parse(dthh.Rows[i]["Thue_VAT"].ToString(), DataType.decimalType);
                            // The VAT percent is rounded to a whole number, turned into text and
                            // parsed back as an int. For example, 10.4 gives 10, and 2.5 gives 2
                            // under banker's rounding.
                            int ptram1 = (int)CommonFunctions.Parse(Math.Round(ptram, 0).ToString(), DataType.intType);
                            _vat1.ma_thue = ptram1;

                            decimal CKhau = (decimal)CommonFunctions.Parse(dthh.Rows[i]["CKhau"].ToString(), DataType.decimalType);
                            int CKhau1 = (int)CommonFunctions.Parse(Math.Round(CKhau, 0).ToString(), DataType.intType);
                            // The discount percent from the CKhau column goes through the same
                            // round-then-parse step. It is separate from the Tien_CKhau amount.
                            _vat1.inv_discountPercentage = CKhau1;

                            _vat1.inv_discountAmount += tiencK;
                            _vat1.inv_vatAmount = 0;
                            _vat1.ma_thue = ptram;
                            // thueDong[i] is the VAT computed in the first pass for this same row.
                            _vat1.inv_vatAmount = thueDong[i];
                            _vat1.inv_TotalAmountWithoutVat = Math.Round(dtt,0);
                            // The line total adds the line amount, its VAT and its discount
                            // amount. With the numbers above, that is 1,000,000 + 90,000 + 100,000
                            // = 1,190,000. When bTT is set, dtt has already been through
                            // Get_lamtronSO.
                            _vat1.inv_TotalAmount = dtt + thueDong[i] + tiencK;
                        }
                        catch (Exception ex)
                        {
                            throw ex;
                        }
                        _vat1s.Add(_vat1);
                    }
                    _vatss.data = _vat1s;
                    _vats.Add(_vatss);
                    _InvoiceDataData.details = _vats;
                    InvData.Add(_InvoiceDataData);
                    data.data = InvData;
                    _DataInvoice.Add(data);

                    // The envelope is serialized with default Newtonsoft.Json settings and sent as
                    // UTF-8 bytes.
                    string _jsondata = JsonConvert.SerializeObject(data);
                            
                    UTF8Encoding encoding = new UTF8Encoding();
                    byte[] bytes = encoding.GetBytes(_jsondata);

                    // Closing the request stream finishes the body, and GetResponse then waits for
                    // the reply. A non-success HTTP status makes GetResponse throw WebException,
                    // which ends the method before any table update.
                    Stream postStream = _HttpWebRequest.GetRequestStream();
                    postStream.Write(bytes, 0, bytes.Length);
                    postStream.Close();

                    var response = _HttpWebRequest.GetResponse();
                    var dataStream = response.GetResponseStream();
                    var sreader = new StreamReader(dataStream, Encoding.UTF8);
                    string s = "";
                    // Only the first line of the reply is read and returned.
                    s = sreader.ReadLine();
                    msg = s;

                    // Any non-empty reply is parsed and written back before the success test
                    // below. These updates therefore run whether or not the reply contains "ok".
                    if (!String.IsNullOrEmpty(msg))
                    {
                        AddInvoiceAPIResult_Minvoice addinvoapi = ReadJson.GetMessageResultMinvoice(msg);
                        string so_hdmi = "";
                        so_hdmi = addinvoapi.inv_invoiceNumber;
                        string Id_hdmi = "";
                        Id_hdmi = addinvoapi.inv_InvoiceAuth_id;
                        // The returned invoice number goes to lstHoadon.SoHDon and CTGHISO.SOCT2,
                        // and the provider id goes to lstHoadon.Id_HoaDonMinvoice. Every row whose
                        // Loai equals chitiet_HD.Loai is updated.
                        CommonFunctions.updateRowValue("lstHoadon", "SoHDon", "Where Loai = " + loai, so_hdmi, conn);
                        CommonFunctions.updateRowValue("lstHoadon", "Id_HoaDonMinvoice", "Where Loai = " + loai, Id_hdmi, conn);
                        CommonFunctions.updateRowValue("CTGHISO", "SOCT2", "Where Loai = " + loai, so_hdmi, conn);
                        // The VAT331 row is keyed by chitiet_HD.VID. Any exception from this
                        // update is swallowed, so the method goes on.
                        try
                        {
                            CommonFunctions.updateRowValue("VAT331", "So_HD", "Where ID = " + VID, so_hdmi, conn);
                        }
                        catch {}
                    }
                    
                    // Success is a case-sensitive substring test for "ok" on the first reply line.
                    // On success, isTThaiHD becomes 1 for row chitiet_HD.ID.
                    if (s.Contains("ok"))
                    {
                        CommonFunctions.thongBao(BienTc.rm.GetString("eInvTao_Ok1"), (int)MessageQuestion.YesNo);
                        SqlCommand sqlUpHD = new SqlCommand("Update lstHoadon set isTThaiHD=1 Where ID = @ID", conn);
                        sqlUpHD.Parameters.AddWithValue("@ID", chitiet_HD.ID);
                        sqlUpHD.ExecuteNonQuery();
                        sreader.Dispose();
                    }
                    else
                    {
                        // On failure, the reply text is appended to the error notice and returned
                        // unchanged.
                        CommonFunctions.thongBao(BienTc.rm.GetString("eInvTao_Err") + s, NOTIFY.LOI); return msg;
                    }
                }
                return msg;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds one invoice and posts it to the LinkAPI host's batch-create endpoint, using the
        /// same goods rows and formatting switches as the first creation method. Template and
        /// series come from chitiet_HD, and header totals come from the tienhang, tienthue and
        /// tientong arguments. If the first reply line holds the fixed success text, isTThaiHD is
        /// set to 1; otherwise the reply is shown as an error. Returns the first reply line.
        /// </summary>
        public string TaoInvoice_ThaiSon(string tbl_Mau, HoaDonDT hoadonDT, BangCTGS bangCT, lstHoaDon_Bean chitiet_HD, decimal tienhang, decimal tienthue, decimal thuesuat, decimal tienCK, decimal tientong, SqlConnection conn)
        {
            string msg = "";
            bool bDG = true, bTT = true;

            ConfigMa config_mau = new ConfigMa();
            try
            {
                config_mau = CommonFunctions.GetDinhdang(bangCT.TK_CO, conn);
                if (config_mau.Dongia_dd.Contains(".")) bDG = false;
                if (config_mau.Thanhtien_dd.Contains(".")) bTT = false;

                hoadondt.eUser = hoadonDT.eUser;
                hoadondt.ePass = hoadonDT.ePass;
                // domainName is filled from LinkAPI and used both in the login call and as the
                // domain of the NetworkCredential. The request therefore carries network
                // credentials as well as the bearer token header.
                hoadondt.domainName = hoadonDT.LinkAPI;
                string connectUrl = "https://" + hoadonDT.LinkAPI + "/login";
                ConnectResult conect = new ConnectionAPI().ConnectionVNIS(ref msg, connectUrl, hoadondt.eUser, hoadondt.ePass, hoadondt.domainName);
                string url = "https://" + hoadonDT.LinkAPI + "/api/01gtkt/create-batch";

                var _HttpWebRequest = (HttpWebRequest)WebRequest.Create(url);
                try
                {
                    _HttpWebRequest.Credentials = new NetworkCredential(hoadondt.eUser, hoadondt.ePass, hoadondt.domainName);
                    _HttpWebRequest.Headers.Add("Authorization", "Bearer " + conect.Token);
                    _HttpWebRequest.Accept = "application/json";
                    _HttpWebRequest.ContentType = "application/json";
                    _HttpWebRequest.Method = "POST";
                }
                catch (Exception ex)
                {
                    throw ex;
                }

                InvoiceAPI _InvoiceData = new InvoiceAPI();
                DateTime dtm = bangCT.NGAYCT;
                string date = dtm.ToString("yyyy-MM-dd");
                _InvoiceData.invoiceDate = date;
                _InvoiceData.Note = "";
                _InvoiceData.templateNo = chitiet_HD.Mau;
                _InvoiceData.serialNo = chitiet_HD.KyHieu;
                _InvoiceData.exchangeRate = 1;

                string thtoan = "";
                if (chitiet_HD.ThanhToan == "CK")
                    thtoan = "Chuyển khoản";
                else if (chitiet_HD.ThanhToan == "TM")
                    thtoan = "TienMat";
                else
                    thtoan = "TienMatHoacChuyenKhoan";

                _InvoiceData.paymentMethod = thtoan;

                DateTime gsdtm = bangCT.NGAYGS;
                string gsdate = gsdtm.ToString("yyyy-MM-dd");
                // Unlike the issue date, paymentDate comes from NGAYGS.
                _InvoiceData.paymentDate = gsdate;

                // When bTT is false, totalAmount and totalVatAmount are not set and keep their
                // default values. totalPaymentAmount is always tientong, unrounded.
                if (bTT)
                {
                    _InvoiceData.totalAmount = Math.Round(tienhang, 0);
                    _InvoiceData.totalVatAmount = Math.Round(tienthue, 0);
                }
                _InvoiceData.totalPaymentAmount = tientong;

                _InvoiceData.buyerFullName = chitiet_HD.Ten_dt;
                // The legal name comes from bangCT.DOITUONG2 and the full name from
                // chitiet_HD.Ten_dt. The DC address fills the address, district and city fields
                // alike.
                _InvoiceData.buyerLegalName = bangCT.DOITUONG2;
                _InvoiceData.buyerTaxCode = chitiet_HD.MST.Trim();
                _InvoiceData.buyerAddressLine = chitiet_HD.DC;
                _InvoiceData.buyerDistrictName = chitiet_HD.DC;
                _InvoiceData.buyerCityName = chitiet_HD.DC;
                _InvoiceData.buyerCountryCode = "";
                _InvoiceData.buyerPhoneNumber = chitiet_HD.Tel;
                _InvoiceData.buyerFaxNumber = "";
                if (chitiet_HD.DCNH == "")
                    _InvoiceData.buyerBankName = chitiet_HD.NH;
                else
                    _InvoiceData.buyerBankName = chitiet_HD.NH + " - Chi nhánh " + chitiet_HD.DCNH;
                _InvoiceData.buyerBankAccount = chitiet_HD.soTK;
                _InvoiceData.idTransaction = "3";
                // In the end, idTransaction and Id both hold the local row ID as text.
                _InvoiceData.idTransaction = chitiet_HD.ID.ToString();
                _InvoiceData.Id = chitiet_HD.ID.ToString();
                _InvoiceData.userNameCreator = hoadondt.eUser;
                _InvoiceData.idBuyer = "2";
                _InvoiceData.buyerGroupCode = "";
                _InvoiceData.buyerCode = chitiet_HD.Ma_dt;
                _InvoiceData.idBuyerGroup = "0";
                _InvoiceData.buyerGroupName = "";
                _InvoiceData.currency = "VND";

                DataTable dthh = vattu_bll.loadAllVatTu(bangCT.LOAI, true, conn);
                // This pass only feeds totalDiscountAmountBeforeTax, which is reassigned each row
                // and ends as the running sumtien. Its VAT figure is taken on the amount before
                // discount, unlike the first creation method.
                foreach (DataRow dr in dthh.Rows)
                {
                    InvoiceDetailAPI _vat = new InvoiceDetailAPI();
                    TongtienCkhau = (decimal)CommonFunctions.Parse(dr["Tien_CKhau"].ToString(), DataType.decimalType);
                    sumtien += TongtienCkhau;
                    _InvoiceData.totalDiscountAmountBeforeTax = sumtien;
                    TongThue = (decimal)CommonFunctions.Parse(dr["Thue_VAT"].ToString(), DataType.decimalType);
                    TongPtThue += TongThue;
                    ThanhTien = (decimal)CommonFunctions.Parse(dr["Thanh_Tien"].ToString(), DataType.decimalType);
                    ThanhTienThue = TongThue * ThanhTien / 100;
                    TongThanhTien += ThanhTienThue;
                }
                _InvoiceData.invoiceDetails = new List<InvoiceDetailAPI>();

                List<InvoiceDetailAPI> _vat1s = new List<InvoiceDetailAPI>();

                if (dthh != null)
                {
                    for (int i = 0; i < dthh.Rows.Count; i++)
                    {
                        // Each row gets a fresh detail object. Index is the STT column parsed as
                        // an int.
                        InvoiceDetailAPI _vat1 = new InvoiceDetailAPI();
                        try
                        {
                            _vat1.Index = (int)CommonFunctions.Parse(dthh.Rows[i]["STT"].ToString(), DataType.intType);
                            decimal dtt = (decimal)CommonFunctions.Parse(dthh.Rows[i]["Thanh_Tien"].ToString(), DataType.decimalType);
                            _vat1.paymentAmount = dtt;
                            _vat1.productId = dthh.Rows[i]["Ma_VT"].ToString();
                            string tvt = dthh.Rows[i]["Ten_VT"].ToString();
                            _vat1.productName = tvt;
                            _vat1.unitName = dthh.Rows[i]["DV_tinh"].ToString();

                            decimal dongia = (decimal)CommonFunctions.Parse(dthh.Rows[i]["Gia_Mua"].ToString(), DataType.decimalType);
                            decimal CKhau = (decimal)CommonFunctions.Parse(dthh.Rows[i]["Tien_CKhau"].ToString(), DataType.decimalType);
                            if (bDG)
                            {
                                dongia = CommonFunctions.Get_lamtronSO(dongia);
                            }
                            if (bTT)
                            {
                                CKhau = CommonFunctions.Get_lamtronSO(CKhau);
                                dtt = CommonFunctions.Get_lamtronSO(dtt);
                            }
                            _vat1.unitPrice = dongia;
                            _vat1.quantity = (decimal)CommonFunctions.Parse(dthh.Rows[i]["So_Luong"].ToString(), DataType.decimalType);
                            // amount and paymentAmount both take the line amount after the
                            // optional Get_lamtronSO step, replacing the raw value set earlier.
                            // Each line's vatAmount is sent as 0, and the tax travels in the
                            // breakdown list below.
                            _vat1.amount = dtt;
                            _vat1.paymentAmount = dtt;
                            decimal ptram = (decimal)CommonFunctions.Parse(dthh.Rows[i]["Thue_VAT"].ToString(), DataType.decimalType);
                            int ptram1 = (int)CommonFunctions.Parse(Math.Round(ptram, 0).ToString(), DataType.intType);
                            _vat1.vatPercent = ptram1;

                            decimal ptCK = (decimal)CommonFunctions.Parse(dthh.Rows[i]["CKhau"].ToString(), DataType.decimalType);
                            int ptCK1 = (int)CommonFunctions.Parse(Math.Round(ptCK, 0).ToString(), DataType.intType);
                            _vat1.discountPercentBeforeTax = ptCK1;

                            // discountAmountBeforeTax starts at its default on the new object, so
                            // += leaves it equal to this row's Tien_CKhau.
                            _vat1.discountAmountBeforeTax += CKhau;
                            _vat1.vatPercentDisplay = "đọc chữ ";
                            _vat1.vatAmount = 0;
                            _vat1.note = "";
                        }
                        catch (Exception ex)
                        {
                            throw ex;
                        }
                        _vat1s.Add(_vat1);
                    }

                    // One breakdown entry is sent for the whole invoice, built from tienthue and
                    // thuesuat. Convert.ToInt16 rounds thuesuat to the nearest whole number with
                    // ties to even, and it throws OverflowException above 32,767.
                    _InvoiceData.invoiceTaxBreakdowns = new List<invoiceTaxBreakdowns>();
                    List <invoiceTaxBreakdowns> _vats = new List<invoiceTaxBreakdowns>();
                    
                    if (dthh != null)
                    {
                        invoiceTaxBreakdowns _vat = new invoiceTaxBreakdowns();
                        _vat.vatAmount = tienthue;
                        _vat.vatPercent = Convert.ToInt16(thuesuat);
                        _vat.Name = "Tiền thuế";
                        _vats.Add(_vat);
                    }
                   
                    _InvoiceData.invoiceDetails = _vat1s;
                    _InvoiceData.invoiceTaxBreakdowns = _vats;
                        
                    string _data = JsonConvert.SerializeObject(_InvoiceData);
                    // The batch endpoint receives a JSON array, so the single serialized invoice
                    // is wrapped in square brackets.
                    _data = "[" + _data + "]";
                    
                    UTF8Encoding encoding = new UTF8Encoding();
                    byte[] bytes = encoding.GetBytes(_data);

                    Stream postStream = _HttpWebRequest.GetRequestStream();
                    postStream.Write(bytes, 0, bytes.Length);
                    postStream.Close();

                    var response = _HttpWebRequest.GetResponse();
                    var dataStream = response.GetResponseStream();
                    var sreader = new StreamReader(dataStream, Encoding.UTF8);
                    string s = "";
                    s = sreader.ReadLine();
                    msg = s;

                    // Success here is a substring match on a fixed success text in the first reply
                    // line, not the "ok" test used by the first creation method.
                    if (s.Contains("Thành công"))
                    {
                        CommonFunctions.thongBao(BienTc.rm.GetString("eInvTao_Ok1"), (int)MessageQuestion.YesNo);
                        SqlCommand sqlUpHD = new SqlCommand("Update lstHoadon set isTThaiHD=1 Where ID = @ID", conn);
                        sqlUpHD.Parameters.AddWithValue("@ID", chitiet_HD.ID);
                        sqlUpHD.ExecuteNonQuery();
                        sreader.Dispose();
                    }
                    else
                    {
                        CommonFunctions.thongBao(BienTc.rm.GetString("eInvTao_Err") + s, NOTIFY.LOI); return msg;
                    }
                }
                return msg;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Approves one invoice by sending a PATCH with no body to the approve path followed by
        /// chitiet_HD.ID. The login and approve hosts are fixed literals rather than LinkAPI, while
        /// the credentials and domain still come from hoadonDT. On success, isTThaiHD becomes 4.
        /// The returned msg holds only what the login may have written, because the reply text is
        /// not copied into it.
        /// </summary>
        public string DuyetInvoice_VNIS(int ID, string tbl_Mau, HoaDonDT hoadonDT, BangCTGS bangCT, lstHoaDon_Bean chitiet_HD, SqlConnection conn)
        {
            string msg = "";
            string Id = chitiet_HD.ID.ToString();
            hoadondt.eUser = hoadonDT.eUser;
            hoadondt.ePass = hoadonDT.ePass;
            hoadondt.domainName = hoadonDT.LinkAPI;
            ConnectResult conect = new ConnectionAPI().ConnectionVNIS(ref msg, "https://partner.einvoice-host.example/login", hoadondt.eUser, hoadondt.ePass, hoadondt.domainName);
            string url = "https://partner.einvoice-host.example/api/01gtkt/approve/" + Id;

            var _HttpWebRequest = (HttpWebRequest)WebRequest.Create(url);
            _HttpWebRequest.Credentials = new NetworkCredential(hoadondt.eUser, hoadondt.ePass, hoadondt.domainName);
            _HttpWebRequest.Headers.Add("Authorization", "Bearer " + conect.Token);
            _HttpWebRequest.Accept = "application/json";
            _HttpWebRequest.ContentType = "application/json";
            _HttpWebRequest.Method = "PATCH";

            // No body is written, so GetResponse sends the PATCH at once. An HTTP error status
            // throws WebException before any notice or update.
            var response1 = _HttpWebRequest.GetResponse();
            var dataStream = response1.GetResponseStream();
            var sreader = new StreamReader(dataStream, Encoding.UTF8);

            string s1 = "";
            try
            {
                // The do-while reads every line but keeps only the last, so the success test sees
                // the final line of the reply.
                do
                {
                    s1 = sreader.ReadLine();
                }
                while (sreader.Peek() != -1);
            }
            catch (Exception ex)
            {
                throw ex;  
            }

            if (s1.Contains("Thành công"))
            {
                // The success notice appends the local SoHDon.
                CommonFunctions.thongBao(BienTc.rm.GetString("eInvDuyet_Ok") + " " + chitiet_HD.SoHDon, NOTIFY.MACDINH);
                
                SqlCommand sqlUpHD = new SqlCommand("Update lstHoadon set isTThaiHD=@isTThaiHD Where ID = @ID", conn);
                sqlUpHD.Parameters.AddWithValue("@isTThaiHD", 4);
                sqlUpHD.Parameters.AddWithValue("@ID", chitiet_HD.ID.ToString());
                sqlUpHD.ExecuteNonQuery();

                sreader.Dispose();
            }
            else
            {
                CommonFunctions.thongBao(BienTc.rm.GetString("eInvDuyet_Err") + " " + chitiet_HD.SoHDon + ", GUID: " + s1, NOTIFY.LOI);
            }
            return msg;
        }

        /// <summary>
        /// Cancels an invoice through the CommandData channel instead of a direct HTTP request. The
        /// Id is wrapped in a one-item InvoiceDataWS list, sent with command type 202, and the
        /// result list is checked item by item. Returns empty text on success, or the first error
        /// text met.
        /// </summary>
        public string HuyInvoice_BKAV(string Id, string tbl_Mau, BangCTGS bangCT, lstHoaDon_Bean chitiet_HD, SqlConnection conn)
        {
            string sErr = "";
            List<InvoiceDataWS> ms = new List<InvoiceDataWS>();
            InvoiceDataWS mss = new InvoiceDataWS();
            // An empty Id falls back to a number built from the current day, month, year, hour,
            // minute and second digits, with spaces and colons removed. A non-empty Id must parse
            // as Int64, or FormatException ends the call.
            mss.PartnerInvoiceID = Id.ToString().Length > 0 ? Int64.Parse(Id.ToString()) : Int64.Parse(DateTime.Now.ToString("ddMMyyy HH:mm:ss").Replace(" ", "").Replace(":", ""));
            ms.Add(mss);

            CommandData command1 = new CommandData();
            command1.CmdType = 202;

            string arrListInvoiceDataWS = "";
            // Each CommandData step reports failure through a non-empty returned string. The
            // checks below stop at the first failure, show it and return it.
            sErr = CommandData.ConvertObjectToString<List<InvoiceDataWS>>(false, ms, out arrListInvoiceDataWS);
            command1.CommandObject = arrListInvoiceDataWS;

            Result res1 = null;
            sErr = command1.TranferDataAndProcessResult(false, out res1);

            if (sErr.Length > 0)
            {
                CommonFunctions.thongBao(BienTc.rm.GetString("eInvHuy_Err") + " " + chitiet_HD.SoHDon + ", GUID: " + sErr, NOTIFY.LOI);
                return sErr;
            }

            List<InvoiceResult> arrListInvoiceResult = null;
            // res1.Object is turned into text and read back as a list of InvoiceResult.
            sErr = CommandData.ConvertStringToObject<List<InvoiceResult>>(false, System.Convert.ToString(res1.Object), out arrListInvoiceResult);
            if (sErr.Length > 0)
            {
                CommonFunctions.thongBao(BienTc.rm.GetString("eInvHuy_Err") + " " + chitiet_HD.SoHDon + ", GUID: " + sErr, NOTIFY.LOI);
                return sErr;
            }
            // The first item with a nonzero Status ends the call with its MessLog, without any
            // notice or table update. If every item has Status 0, or the list is empty, sErr stays
            // empty and the success path runs.
            foreach (var item in arrListInvoiceResult)
            {
                if (item.Status == 0)
                {
                    sErr = "";
                }
                else
                    return item.MessLog;
            }

            if (sErr == "")
            {
                CommonFunctions.thongBao(BienTc.rm.GetString("eInvHuy_Ok") + " " + chitiet_HD.SoHDon, NOTIFY.MACDINH);

                // Cancellation sets isTThaiHD to 3, the same value the other cancel method writes.
                SqlCommand sqlUpHD = new SqlCommand("Update lstHoadon set isTThaiHD=@isTThaiHD Where ID = @ID", conn);
                sqlUpHD.Parameters.AddWithValue("@isTThaiHD", 3);
                sqlUpHD.Parameters.AddWithValue("@ID", chitiet_HD.ID.ToString());
                sqlUpHD.ExecuteNonQuery();

            }
            else
            {
                CommonFunctions.thongBao(BienTc.rm.GetString("eInvHuy_Err") + " " + chitiet_HD.SoHDon + ", GUID: " + sErr, NOTIFY.LOI);
            }
            return sErr;
        }

        /// <summary>
        /// Cancels by sending DELETE to the cancel path on the LinkAPI host, with the Id argument
        /// appended. The status update, however, is keyed by chitiet_HD.ID, not by Id.
        /// </summary>
        public string HuyInvoice_VNIS(int Id, HoaDonDT hoadonDT, lstHoaDon_Bean chitiet_HD, SqlConnection conn)
        {
            string msg = "";
            string Id1 = Id.ToString();
            hoadondt.eUser = hoadonDT.eUser;
            hoadondt.ePass = hoadonDT.ePass;
            hoadondt.domainName = hoadonDT.LinkAPI;
            string connectUrl = "https://" + hoadonDT.LinkAPI + "/login";
            ConnectResult conect = new ConnectionAPI().ConnectionVNIS(ref msg, connectUrl, hoadondt.eUser, hoadondt.ePass, hoadondt.domainName);
            string url = "https://" + hoadonDT.LinkAPI + "/api/01gtkt/cancel/" + Id1;

            var _HttpWebRequest = (HttpWebRequest)WebRequest.Create(url);
            _HttpWebRequest.Credentials = new NetworkCredential(hoadondt.eUser, hoadondt.ePass, hoadondt.domainName);
            _HttpWebRequest.Headers.Add("Authorization", "Bearer " + conect.Token);
            _HttpWebRequest.Accept = "application/json";
            _HttpWebRequest.ContentType = "application/json";
            _HttpWebRequest.Method = "DELETE";

            var response1 = _HttpWebRequest.GetResponse();
            var dataStream = response1.GetResponseStream();
            var sreader = new StreamReader(dataStream, Encoding.UTF8);

            string s1 = "";
            try
            {
                // Each line read overwrites both s1 and msg. The returned msg is therefore the
                // last reply line, which is also the line tested for success.
                do
                {
                    s1 = sreader.ReadLine();
                    msg = s1;
                }
                while (sreader.Peek() != -1);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            if (s1.Contains("Thành công"))
            {
                CommonFunctions.thongBao(BienTc.rm.GetString("eInvXoa_Ok") + " " + chitiet_HD.SoHDon, NOTIFY.MACDINH);

                SqlCommand sqlUpHD = new SqlCommand("Update lstHoadon set isTThaiHD=@isTThaiHD Where ID = @ID", conn);
                sqlUpHD.Parameters.AddWithValue("@isTThaiHD", 3);
                sqlUpHD.Parameters.AddWithValue("@ID", chitiet_HD.ID.ToString());
                sqlUpHD.ExecuteNonQuery();
            }
            else
            {
                CommonFunctions.thongBao(BienTc.rm.GetString("eInvXoa_Err") + " " + chitiet_HD.SoHDon + ", GUID: " + s1, NOTIFY.LOI);
            }
            // The reader is disposed whether or not the cancellation succeeded.
            sreader.Dispose();
            
            return msg;
        }
    }
}
