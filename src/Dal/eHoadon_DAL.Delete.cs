/*
 * Removes an invoice at one of three e-invoice providers and returns an error text, where an empty
 * string means success. The VNIS and M-Invoice methods log in through ConnectionAPI first and send
 * the token from that login with their own request. Both also copy the caller's credentials into
 * the shared instance field hoadondt. The two BKAV methods build a one-item list, send it as a
 * CommandData and read back a list of per-invoice results. Each method shows a success or error
 * notification with the invoice number, except where it returns early.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Security.Cryptography;
using System.Net;
using System.IO;
using Newtonsoft.Json;
using System.Collections.Generic;
using MIVAVEL.Bean;

namespace MIVAVEL.Dal
{
    partial class eHoadon_DAL
    {
        /// <summary>
        /// Logs in to the VNIS provider, then sends a DELETE for the invoice ID. The message
        /// shown and the value returned both come from result, which only the login call writes in
        /// this method.
        /// </summary>
        public string XoaInvoice_VNIS(int ID, string sGUID, HoaDonDT hoadonDT, lstHoaDon_Bean chitiet_HD, SqlConnection conn)
        {
            // Passed by ref to the login call, which leaves it empty when no error was reported;
            // every later check treats empty as no error.
            string result = "";
            int id = ID;
            // The credentials land in the instance field hoadondt, not in a local, so they stay on
            // this object after the call and later lines read them back from there.
            hoadondt.eUser = hoadonDT.eUser;
            hoadondt.ePass = hoadonDT.ePass;
            hoadondt.domainName = hoadonDT.LinkAPI;

            //ket noi
            ConnectResult connectingResult = new ConnectionAPI().ConnectionVNIS(ref result, "https://tenant.vninvoice.example/login", hoadondt.eUser, hoadondt.ePass, hoadondt.domainName);

            // The invoice ID is appended to the path, e.g. ID 42 gives ".../api/01gtkt/delete/42".
            string url = "https://tenant.vninvoice.example/api/01gtkt/delete/" + id;
            var httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
            httpWebRequest.Credentials = new NetworkCredential(hoadondt.eUser, hoadondt.ePass,hoadondt.domainName);
            // The token comes from the login response, so this request can only be built after
            // ConnectionVNIS has run.
            httpWebRequest.Headers.Add("Authorization", "Bearer " + connectingResult.Token);
            httpWebRequest.Accept = "application/json";
            httpWebRequest.ContentType = "application/json";
            httpWebRequest.Method = "DELETE";
            // The DELETE goes out only when login reported no error. The reply body is disposed
            // unread, and an error HTTP status makes GetResponse throw a WebException instead of
            // changing result.
            if (result == "")
            {
                using (var response = httpWebRequest.GetResponse())
                {
                }
            }

            if (result == "")
            {
                CommonFunctions.thongBao(BienTc.rm.GetString("eInvXoabo_Ok") + " " + chitiet_HD.SoHDon + ", GUID: " + sGUID, NOTIFY.MACDINH);
            }
            else
            {
                CommonFunctions.thongBao(BienTc.rm.GetString("eInvXoabo_Err") + " " + chitiet_HD.SoHDon + ", Error: " + result, NOTIFY.LOI);
            }
            // The VNIS reply itself never reaches result, so the returned value reflects only the
            // login step.
            return result;
        }

        /// <summary>
        /// Logs in to M-Invoice, posts a removal request for the id M-Invoice gave the invoice
        /// (lstHoadon.Id_HoaDonMinvoice) and treats the first line of the reply as the error text.
        /// </summary>
        public string XoaInvoice_MInvoice(int ID, string sGUID, HoaDonDT hoadonDT, lstHoaDon_Bean chitiet_HD, SqlConnection conn)
        {
            string result = "";
            hoadondt.eUser = hoadonDT.eUser;
            hoadondt.ePass = hoadonDT.ePass;
            hoadondt.domainName = hoadonDT.LinkAPI;
            // The host name is built from the tax code MST, so each company's own subdomain is
            // used for both the login and the removal call.
            string url_login = "https://" + hoadonDT.MST + ".minvoice.com.vn/api/Account/login";

            //ket noi
            ConnectResult connectingResult = new ConnectionAPI().ConnectionMinvoice(ref result, url_login, hoadondt.eUser, hoadondt.ePass, "VP");

            string url = "https://" + hoadonDT.MST + ".minvoice.com.vn/api/Invoice/xoaboHD";

            HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(url);

            try
            {
                httpWebRequest.Headers.Add("Authorization", "Bear " + connectingResult.Token);
                httpWebRequest.Accept = "application/json";
                httpWebRequest.ContentType = "application/json";
                httpWebRequest.Method = "POST";
            }
            catch (Exception ex)
            {
                throw ex;
            }
            //tao doi tuong de convert
            List<Xoa_Minvoice> lst_tonglct = new List<Xoa_Minvoice>();
            Xoa_Minvoice tong_hd = new Xoa_Minvoice();

            //gán giá trị
            tong_hd.inv_InvoiceAuth_id = Convert.ToString(CommonFunctions.getCellValue("lstHoadon", "Id_HoaDonMinvoice", "Where ID = @Value", ID, conn));
            tong_hd.sovb = "";
            tong_hd.ghi_chu = "Lý do";
            // The removal date sent is the local time at the moment of the call.
            tong_hd.ngayvb = DateTime.Now;

            lst_tonglct.Add(tong_hd);

            //chuyen doi
            var json = JsonConvert.SerializeObject(tong_hd);

            //gửi dữ liệu
            var data = Encoding.UTF8.GetBytes(json);
            // The body has to be written and the stream closed before GetResponse, which sends the
            // request.
            var stream = httpWebRequest.GetRequestStream();
            stream.Write(data, 0, data.Length);
            stream.Close();

            //lay ket qua
            var response = httpWebRequest.GetResponse();
            var stream1 = response.GetResponseStream(); 
            var streamReader = new StreamReader(stream1, Encoding.UTF8);
            string str = "";
            // Only the first line of the reply is read. ReadLine returns null on an empty reply,
            // and null does not equal "", so an empty reply falls into the error branch.
            str = streamReader.ReadLine();
            result = str;
            // Success is shown only when the first reply line is exactly empty; any other text,
            // whatever it says, is reported as the error.
            if (result == "")
            {
                CommonFunctions.thongBao(BienTc.rm.GetString("eInvXoabo_Ok") + " " + chitiet_HD.SoHDon + ", GUID: " + sGUID, NOTIFY.MACDINH);
            }
            else
            {
                CommonFunctions.thongBao(BienTc.rm.GetString("eInvXoabo_Err") + " " + chitiet_HD.SoHDon + ", Error: " + result, NOTIFY.LOI);
            }
            return result;
        }

        /// <summary>
        /// Sends BKAV command 301 for the partner invoice id and returns "" when every result item
        /// has Status 0; otherwise it returns the first error text.
        /// </summary>
        public string XoaHDChuaPhatHanh_BKAV(int id, string sGUID, lstHoaDon_Bean chitiet_HD, SqlConnection conn)
        {
            string result = "";
            string ID = Convert.ToString(id);

            List<InvoiceDataWS> lstInvDataWS = new List<InvoiceDataWS>();
            InvoiceDataWS invDataWS = new InvoiceDataWS();
            // ID comes from an int, so its length is above zero and PartnerInvoiceID takes the
            // numeric id, e.g. id 42 gives 42.
            invDataWS.PartnerInvoiceID = ID.Length > 0 ? Int64.Parse(id.ToString()) : Int64.Parse(DateTime.Now.ToString("ddMMyyy HH:mm:ss").Replace(" ", "").Replace(":",""));
            invDataWS.PartnerInvoiceStringID = "";
            lstInvDataWS.Add(invDataWS);

            //Gửi dữ liệu lên server BKAV
            CommandData CmdData = new CommandData();
            CmdData.CmdType = 301;
            string CmdObject = "";
            result = CommandData.ConvertObjectToString<List<InvoiceDataWS>>(false, lstInvDataWS, out CmdObject);
            CmdData.CommandObject = CmdObject;

            Result KqFinal = null;
            // A non-empty return means the transfer failed; the method returns that text at once,
            // without showing a notification.
            result = CmdData.TranferDataAndProcessResult(false, out KqFinal);

            if (result.Length > 0)
            {
                return result;
            }

            List<InvoiceResult> lstInvResult = null;
            // KqFinal.Object is turned into a string and parsed back into the list of per-invoice
            // results.
            result = CommandData.ConvertStringToObject<List<InvoiceResult>>(false, Convert.ToString(KqFinal.Object), out lstInvResult);

            if (result.Length > 0)
            {
                return result;
            }

            string loi = "";
            // The first item with a non-zero Status ends the method with its MessLog, and no
            // notification is shown for it.
            foreach (InvoiceResult objResult in lstInvResult)
            {
                if (objResult.Status != 0)
                {
                    loi = objResult.MessLog;
                    return objResult.MessLog;
                }
                result = "";
            }

            // Reaching here means both earlier checks returned empty and no item failed, so result
            // is empty; an empty result list also ends up here.
            if (result == "")
            {
                CommonFunctions.thongBao(BienTc.rm.GetString("eInvXoabo_Ok") + " " + chitiet_HD.SoHDon + ", GUID: " + sGUID, NOTIFY.MACDINH);
            }
            else
            {
                CommonFunctions.thongBao(BienTc.rm.GetString("eInvXoabo_Err") + " " + chitiet_HD.SoHDon + ", Error: " + loi, NOTIFY.LOI);
            }
            return result;
        }

        /// <summary>
        /// Runs the same steps as XoaHDChuaPhatHanh_BKAV, including command type 301, and returns
        /// "" on success or the first error text.
        /// </summary>
        public string XoaInvoice_BKAV(int id, string sGUID, lstHoaDon_Bean chitiet_HD, SqlConnection conn)
        {
            string result = "";
            string ID = Convert.ToString(id);

            List<InvoiceDataWS> lstInvDataWS = new List<InvoiceDataWS>();
            InvoiceDataWS invDataWS = new InvoiceDataWS();
            // As above, the id is always parsed as a number, e.g. id 7 gives 7.
            invDataWS.PartnerInvoiceID = ID.Length > 0 ? Int64.Parse(id.ToString()) : Int64.Parse(DateTime.Now.ToString("ddMMyyy HH:mm:ss").Replace(" ", "").Replace(":", ""));
            invDataWS.PartnerInvoiceStringID = "";
            lstInvDataWS.Add(invDataWS);

            //Gửi dữ liệu lên server BKAV
            CommandData CmdData = new CommandData();
            CmdData.CmdType = 301;
            string CmdObject = "";
            result = CommandData.ConvertObjectToString<List<InvoiceDataWS>>(false, lstInvDataWS, out CmdObject);
            CmdData.CommandObject = CmdObject;

            Result KqFinal = null;
            // A transfer error is returned here without a notification.
            result = CmdData.TranferDataAndProcessResult(false, out KqFinal);

            if (result.Length > 0)
            {
                return result;
            }

            List<InvoiceResult> lstInvResult = null;
            result = CommandData.ConvertStringToObject<List<InvoiceResult>>(false, Convert.ToString(KqFinal.Object), out lstInvResult);

            if (result.Length > 0)
            {
                return result;
            }

            string loi = "";
            foreach (InvoiceResult objResult in lstInvResult)
            {
                if (objResult.Status != 0)
                {
                    loi = objResult.MessLog;
                    // Returns the message of the first item that failed, skipping the notification
                    // below.
                    return objResult.MessLog;
                }
                result = "";
            }

            if (result == "")
            {
                CommonFunctions.thongBao(BienTc.rm.GetString("eInvXoabo_Ok") + " " + chitiet_HD.SoHDon + ", GUID: " + sGUID, NOTIFY.MACDINH);
            }
            else
            {
                CommonFunctions.thongBao(BienTc.rm.GetString("eInvXoabo_Err") + " " + chitiet_HD.SoHDon + ", Error: " + loi, NOTIFY.LOI);
            }
            // Empty whenever the success notification was shown.
            return result;
        }

    }
}
