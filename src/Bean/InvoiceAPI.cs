/*
 * Defines the JSON shapes sent to and read from two e-invoice web services, a shared login
 * routine, and a reader for the save reply. ConnectionVNIS and ConnectionMinvoice each build a
 * JSON body and pass it to dangNhap. dangNhap posts the body and pulls a "token" from the reply.
 * The caller then uses that token for later requests. GetMessageResultMinvoice turns a save reply
 * into an AddInvoiceAPIResult_Minvoice. With Newtonsoft's default settings, each property name
 * becomes its JSON key exactly as spelled. Renaming a property therefore changes the wire format.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace MIVAVEL.Bean
{
    /// <summary>Hoa don gui dich vu hoa don dien tu dang JSON (VNIS: create-batch/update).</summary>
    public class InvoiceAPI
    {
        public string Id { get; set; }
        public string idTransaction { get; set; }
        public string invoiceDate { get; set; }
        public string Note { get; set; }
        public string templateNo { get; set; }
        public string serialNo { get; set; }
        /// <summary>
        /// decimal keeps the rate exact in JSON instead of picking up binary floating-point digits.
        /// </summary>
        public decimal exchangeRate { get; set; }
        public string currency { get; set; }
        public string paymentMethod { get; set; }
        public string paymentDate { get; set; }
        public decimal totalAmount { get; set; }
        public decimal totalVatAmount { get; set; }
        public decimal totalPaymentAmount { get; set; }
        public decimal totalDiscountAmountBeforeTax { get; set; }
        public string userNameCreator { get; set; }
        public string idBuyer { get; set; }
        public string buyerCode { get; set; }
        public string buyerFullName { get; set; }
        public string buyerLegalName { get; set; }
        public string buyerTaxCode { get; set; }
        public string buyerAddressLine { get; set; }
        public string buyerDistrictName { get; set; }
        public string buyerCityName { get; set; }
        public string buyerCountryCode { get; set; }
        public string buyerPhoneNumber { get; set; }
        public string buyerFaxNumber { get; set; }
        public string buyerBankName { get; set; }
        public string buyerBankAccount { get; set; }
        public string idBuyerGroup { get; set; }
        public string buyerGroupCode { get; set; }
        public string buyerGroupName { get; set; }
        /// <summary>
        /// This list and invoiceTaxBreakdowns below have no initializer. They stay null until the
        /// caller assigns them.
        /// </summary>
        public List<InvoiceDetailAPI> invoiceDetails { get; set; }
        public List<invoiceTaxBreakdowns> invoiceTaxBreakdowns { get; set; }
    }

    /// <summary>Mot dong hang cua InvoiceAPI.</summary>
    public class InvoiceDetailAPI
    {
        public int Index { get; set; }
        public string productId { get; set; }
        public string productName { get; set; }
        public string unitName { get; set; }
        public decimal quantity { get; set; }
        public decimal unitPrice { get; set; }
        public decimal amount { get; set; }
        public decimal paymentAmount { get; set; }
        public decimal discountPercentBeforeTax { get; set; }
        public decimal discountAmountBeforeTax { get; set; }
        /// <summary>
        /// Declared int, so only whole percentages can be carried here.
        /// </summary>
        public int vatPercent { get; set; }
        public string vatPercentDisplay { get; set; }
        public decimal vatAmount { get; set; }
        public string note { get; set; }
    }

    /// <summary>Tong thue theo thue suat cua InvoiceAPI.</summary>
    public class invoiceTaxBreakdowns
    {
        public string Name { get; set; }
        public int vatPercent { get; set; }
        public decimal vatAmount { get; set; }
    }

    /// <summary>Phong bi gui hoa don dang JSON (M-Invoice: windowid, editmode, data).</summary>
    public class DataInvoice_Minvoice
    {
        public string windowid { get; set; }
        public int editmode { get; set; }
        /// <summary>
        /// Declared as a list, so even a single invoice is wrapped in an array.
        /// </summary>
        public List<InvoiceAPI_Minvoice> data { get; set; }
    }

    /// <summary>Hoa don gui dich vu M-Invoice.</summary>
    public class InvoiceAPI_Minvoice
    {
        public string key_api { get; set; }
        public string mau_hd { get; set; }
        public string ma_dt { get; set; }
        public string inv_invoiceSeries { get; set; }
        public string inv_invoiceNumber { get; set; }
        public string inv_invoiceIssuedDate { get; set; }
        public string inv_currencyCode { get; set; }
        public decimal inv_exchangeRate { get; set; }
        public string inv_paymentMethodName { get; set; }
        public string inv_buyerDisplayName { get; set; }
        public string inv_buyerLegalName { get; set; }
        public string inv_buyerTaxCode { get; set; }
        public string inv_buyerAddressLine { get; set; }
        public string inv_buyerEmail { get; set; }
        public string inv_buyerBankName { get; set; }
        public string inv_buyerBankAccount { get; set; }
        public string inv_sellerBankAccount { get; set; }
        public string Inv_sellerBankName { get; set; }
        public decimal inv_TotalAmountWithoutVat { get; set; }
        public decimal inv_vatAmount { get; set; }
        public decimal inv_discountAmount { get; set; }
        public decimal inv_TotalAmount { get; set; }
        public List<InvoiceDetailAPI_Minvoice> details { get; set; }
    }

    /// <summary>Bang chi tiet cua hoa don M-Invoice (tab_id, data).</summary>
    public class InvoiceDetailAPI_Minvoice
    {
        public string tab_id { get; set; }
        public List<DataInvoiceDetail_Minvoice> data { get; set; }
    }

    /// <summary>Mot dong hang cua hoa don M-Invoice.</summary>
    public class DataInvoiceDetail_Minvoice
    {
        public string stt_rec0 { get; set; }
        public string inv_itemCode { get; set; }
        public string inv_itemName { get; set; }
        public string inv_unitName { get; set; }
        public decimal inv_quantity { get; set; }
        public decimal inv_unitPrice { get; set; }
        public decimal inv_discountPercentage { get; set; }
        public decimal inv_discountAmount { get; set; }
        public decimal ma_thue { get; set; }
        public decimal inv_vatAmount { get; set; }
        public decimal inv_TotalAmountWithoutVat { get; set; }
        public decimal inv_TotalAmount { get; set; }
    }

    /// <summary>Ket qua luu hoa don M-Invoice: so hoa don va ma hoa don.</summary>
    public class AddInvoiceAPIResult_Minvoice
    {
        public string inv_InvoiceAuth_id { get; set; }
        public string inv_invoiceNumber { get; set; }
    }

    /// <summary>Yeu cau xoa bo hoa don M-Invoice.</summary>
    public class Xoa_Minvoice
    {
        public string inv_InvoiceAuth_id { get; set; }
        public string sovb { get; set; }
        /// <summary>
        /// Newtonsoft writes a DateTime in ISO 8601 form by default.
        /// </summary>
        public DateTime ngayvb { get; set; }
        public string ghi_chu { get; set; }
    }

    /// <summary>Ket qua dang nhap: token dung cho header Authorization.</summary>
    public class ConnectResult
    {
        /// <summary>
        /// Starts as an empty string, so a failed login hands back "" rather than null.
        /// </summary>
        public string Token { get; set; } = "";
    }

    /// <summary>Dang nhap cac dich vu hoa don dien tu dang JSON.</summary>
    public class ConnectionAPI
    {
        /// <summary>VNIS: POST {username, password} toi url; loi (neu co) ghi vao thongbao.</summary>
        public ConnectResult ConnectionVNIS(ref string thongbao, string url, string user, string pass, string domain)
        {
            // The user name and password go both in the JSON body and as a NetworkCredential with
            // the domain. The NetworkCredential is only used if the server answers with an HTTP
            // authentication challenge.
            return dangNhap(ref thongbao, url, JsonConvert.SerializeObject(new { username = user, password = pass }), new NetworkCredential(user, pass, domain));
        }

        /// <summary>M-Invoice: POST {username, password, ma_dvcs} toi url.</summary>
        public ConnectResult ConnectionMinvoice(ref string thongbao, string url, string user, string pass, string ma_dvcs)
        {
            // No NetworkCredential is passed here. The company unit code ma_dvcs travels in the
            // body under that exact key.
            return dangNhap(ref thongbao, url, JsonConvert.SerializeObject(new { username = user, password = pass, ma_dvcs = ma_dvcs }), null);
        }

        /// <summary>
        /// Shared by both logins. It never throws: every failure is reported through thongbao and
        /// an empty Token. thongbao is only written on failure, so the caller should clear it
        /// before the call.
        /// </summary>
        private static ConnectResult dangNhap(ref string thongbao, string url, string body, NetworkCredential cred)
        {
            ConnectResult kq = new ConnectResult();
            try
            {
                // The cast works for http and https URLs. For other schemes it throws
                // InvalidCastException, and a malformed URL throws UriFormatException; the catch
                // below takes both.
                HttpWebRequest rq = (HttpWebRequest)WebRequest.Create(url);
                rq.Method = "POST";
                rq.ContentType = "application/json";
                rq.Accept = "application/json";
                if (cred != null) rq.Credentials = cred;
                // The body is encoded as UTF-8 to match the reader below. It is written before
                // GetResponse, which is what actually sends the request.
                byte[] b = Encoding.UTF8.GetBytes(body);
                using (Stream s = rq.GetRequestStream()) s.Write(b, 0, b.Length);
                // GetResponse throws WebException for an error status such as 401 or 500. The
                // reply body is then not read, and only the exception message reaches thongbao.
                using (WebResponse rs = rq.GetResponse())
                using (StreamReader sr = new StreamReader(rs.GetResponseStream(), Encoding.UTF8))
                {
                    // JObject.Parse rejects a reply that is not a JSON object. A missing "token"
                    // key yields null, which ?? turns into "". For {"token":"abc"}, Token becomes
                    // "abc".
                    kq.Token = (string)JObject.Parse(sr.ReadToEnd())["token"] ?? "";
                }
            }
            catch (Exception ex)
            {
                // Only the message is kept; the exception type and any inner exception are
                // dropped.
                thongbao = ex.Message;
            }
            // The same object is returned on success and on failure. Callers tell the two apart by
            // an empty Token or a filled thongbao.
            return kq;
        }
    }

    /// <summary>Doc cac tra loi JSON cua dich vu hoa don.</summary>
    public static class ReadJson
    {
        /// <summary>Tra loi luu hoa don M-Invoice: doc so va ma hoa don (o goc hoac trong "data").</summary>
        public static AddInvoiceAPIResult_Minvoice GetMessageResultMinvoice(string json)
        {
            // Unlike dangNhap, nothing is caught here. Invalid JSON throws straight to the caller.
            JToken j = JToken.Parse(json);
            // Picks where the fields sit. For {"data":[{...},{...}]} it uses the first element.
            // For {"data":{...}} it uses that object. With no "data" key it reads the root itself.
            // Missing fields come back as "".
            JToken d = j["data"] is JArray a && a.Count > 0 ? a[0] : (j["data"] ?? j);
            return new AddInvoiceAPIResult_Minvoice
            {
                inv_InvoiceAuth_id = (string)d["inv_InvoiceAuth_id"] ?? "",
                inv_invoiceNumber = (string)d["inv_invoiceNumber"] ?? "",
            };
        }
    }
}
