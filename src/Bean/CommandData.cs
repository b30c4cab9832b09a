using System;
using System.Data.SqlClient;
using System.IO;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Text;
using MIVAVEL.Dal;
using MIVAVEL.vn.ehoadon.ws;
using Newtonsoft.Json;

namespace MIVAVEL.Bean
{
    /// <summary>
    /// Mot lenh gui dich vu hoa don dien tu qua ExecCommand: CmdType (100 tao, 101 tao va cap so,
    /// 120/123 thay the, 121/124 dieu chinh, 200 cap nhat, 202 huy, 301 xoa, 801 trang thai, 802
    /// lich su, 805 danh sach theo so, 904 thong tin ma so thue) va doi tuong lenh (danh sach hoa
    /// don, chuoi JSON cua no, GUID hoac ma so thue).
    /// </summary>
    public class CommandData
    {
        public int CmdType { get; set; }
        public object CommandObject { get; set; }

        /// <summary>
        /// Gui lenh va doc ket qua. Tra ve "" khi dich vu bao thanh cong, nguoc lai la noi dung loi;
        /// result luon co (khi loi, Object la noi dung loi). nen: du lieu nen GZip.
        /// </summary>
        public string TranferDataAndProcessResult(bool nen, out Result result)
        {
            result = new Result();
            try
            {
                string lenh;
                string loi = ConvertObjectToString<CommandData>(nen, this, out lenh);
                if (loi.Length == 0)
                    loi = ConvertStringToObject(nen, RemoteCommand.TuThietLap().Execute(lenh), out result);
                if (loi.Length > 0)
                {
                    result = new Result { Status = 1, Object = loi };
                    return loi;
                }
                return result.Status == 0 ? "" : Convert.ToString(result.Object);
            }
            catch (Exception ex)
            {
                result = new Result { Status = 1, Object = ex.Message };
                return ex.Message;
            }
        }

        /// <summary>Doi tuong sang chuoi JSON (nen GZip + Base64 khi nen); tra ve loi hoac "".</summary>
        public static string ConvertObjectToString<T>(bool nen, object obj, out string chuoi)
        {
            chuoi = "";
            try
            {
                chuoi = JsonConvert.SerializeObject(obj);
                if (nen)
                {
                    using (MemoryStream ms = new MemoryStream())
                    {
                        using (GZipStream gz = new GZipStream(ms, CompressionMode.Compress))
                        {
                            byte[] b = Encoding.UTF8.GetBytes(chuoi);
                            gz.Write(b, 0, b.Length);
                        }
                        chuoi = Convert.ToBase64String(ms.ToArray());
                    }
                }
                return "";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>Chuoi JSON (nen GZip + Base64 khi nen) sang doi tuong; tra ve loi hoac "".</summary>
        public static string ConvertStringToObject<T>(bool nen, string chuoi, out T obj)
        {
            obj = default(T);
            try
            {
                if (nen)
                {
                    using (GZipStream gz = new GZipStream(new MemoryStream(Convert.FromBase64String(chuoi)), CompressionMode.Decompress))
                    using (StreamReader sr = new StreamReader(gz, Encoding.UTF8))
                        chuoi = sr.ReadToEnd();
                }
                obj = JsonConvert.DeserializeObject<T>(chuoi ?? "");
                return obj == null ? "Không có dữ liệu trả về" : "";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
    }

    /// <summary>Ket qua cua mot lenh: Status 0 thanh cong; Object la du lieu tra ve hoac noi dung loi.</summary>
    public class Result
    {
        public int Status { get; set; }
        public object Object { get; set; }
    }

    /// <summary>Ma lenh lay danh sach hoa don theo khoang so.</summary>
    public static class Cmd
    {
        public const int GetLishHoaDon = 805;
    }

    /// <summary>Ma lenh lay du lieu hoa don theo khoang so va thong tin ma so thue.</summary>
    public static class CmdType
    {
        public const int getDataFromInvoice = 805;
        public const int getTaxPayerInfo = 904;
    }

    /// <summary>
    /// Ket noi toi dich vu hoa don dien tu theo thiet lap hoa don dang dung (tblHoaDonDT: eServer
    /// la dia chi dich vu, PartnerGUID, PartnerToken). Lenh va ket qua duoc ma hoa AES bang khoa
    /// SHA-256 cua PartnerToken (IV ngau nhien dat truoc, Base64).
    /// </summary>
    public class RemoteCommand
    {
        private readonly string partnerGUID;
        private readonly string partnerToken;
        private readonly ExecCommandFunc execCommand;

        public RemoteCommand(string url, string partnerGUID, string partnerToken)
        {
            this.partnerGUID = partnerGUID;
            this.partnerToken = partnerToken;
            execCommand = new WebServiceEhoadon(url).ExecCommand;
        }

        /// <summary>Theo thiet lap hoa don cua CSDL dang lam viec (BienTc.connstring).</summary>
        public static RemoteCommand TuThietLap()
        {
            using (SqlConnection conn = new SqlConnection(BienTc.connstring))
            {
                HoaDonDT hd = new HDDT_DAL().loadHDDT(conn);
                if (hd.eServer.Length == 0) throw new InvalidOperationException("Chưa thiết lập địa chỉ dịch vụ hóa đơn điện tử (eServer)");
                return new RemoteCommand(hd.eServer, hd.PartnerGUID, hd.PartnerToken);
            }
        }

        /// <summary>Gui lenh (chuoi JSON) va tra ve chuoi ket qua da giai ma.</summary>
        public string Execute(string lenh)
        {
            return GiaiMa(execCommand(partnerGUID, MaHoa(lenh)));
        }

        private Aes taoAes()
        {
            Aes aes = Aes.Create();
            using (SHA256 sha = SHA256.Create())
                aes.Key = sha.ComputeHash(Encoding.UTF8.GetBytes(partnerToken ?? ""));
            return aes;
        }

        private string MaHoa(string s)
        {
            using (Aes aes = taoAes())
            {
                aes.GenerateIV();
                byte[] b = Encoding.UTF8.GetBytes(s);
                byte[] c = aes.CreateEncryptor().TransformFinalBlock(b, 0, b.Length);
                byte[] kq = new byte[aes.IV.Length + c.Length];
                aes.IV.CopyTo(kq, 0);
                c.CopyTo(kq, aes.IV.Length);
                return Convert.ToBase64String(kq);
            }
        }

        private string GiaiMa(string s)
        {
            byte[] b = Convert.FromBase64String(s);
            using (Aes aes = taoAes())
            {
                byte[] iv = new byte[16];
                Array.Copy(b, iv, 16);
                aes.IV = iv;
                return Encoding.UTF8.GetString(aes.CreateDecryptor().TransformFinalBlock(b, 16, b.Length - 16));
            }
        }
    }
}
