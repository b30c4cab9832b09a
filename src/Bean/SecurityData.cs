using System;
using System.Security.Cryptography;
using System.Text;

namespace MIVAVEL.Bean
{
    /// <summary>
    /// Static 3DES helpers using ECB mode with PKCS7 padding. Every method returns an empty string
    /// on success and ex.ToString() on failure, so callers must test the length, as the object
    /// Decrypt does.
    /// </summary>
    public class SecurityData
    {
        /// <summary>
        /// Ma hoa object bang 3DES, key duoc bam truoc khi dung
        /// </summary>
        /// <param name="enObject">Object Ma hoa</param>
        /// <param name="key">Key cac cho viec ma hoa</param>
        /// <param name="result">Bien output la chuoi ma hoa</param>
        /// <returns>Tra ve chuoi thong bao neu co loi</returns>
        public static string Encrypt(Object enObject, string key, out string result)
        {
            // Sets useHashing to true, so the key is MD5-hashed; the matching Decrypt overload
            // does the same.
            return Encrypt(enObject, key, true, out result);
        }

        /// <summary>
        /// Ma hoa object su dung 3DES
        /// useHashing == true: co su dung ham bam de co key cho viec ma hoa
        /// </summary>
        /// <param name="enObject">Object Ma hoa</param>
        /// <param name="key">Key cac cho viec ma hoa</param>
        /// <param name="useHashing">true: co su dung ham bam de co key cho viec ma hoa</param>
        /// <param name="result">Bien output la chuoi ma hoa</param>
        /// <returns>Tra ve chuoi thong bao neu co loi</returns>
        public static string Encrypt(Object enObject, string key, bool useHashing, out string result)
        {
            result = null;
            string strReturn = String.Empty;

            try
            {
                // Chuyen doi object sang byte
                byte[] b = Convertor.ObjectToBytes(enObject);

                // On success this returns the byte overload's own status string. Only a throw from
                // Convertor.ObjectToBytes is caught here.
                return Encrypt(b, key, useHashing, out result);
            }
            catch (Exception ex)
            {
                strReturn = ex.ToString();
            }            

            return strReturn;
        }

        /// <summary>
        /// Ma hoa mang byte su dung 3DES
        /// </summary>
        /// <param name="bytes">Dang mang Byte de ma hoa</param>
        /// <param name="key">Key cho viec ma hoa</param>
        /// <param name="useHashing">true: co su dung ham bam de co key cho viec ma hoa, false: co nghia key su dung la truc tiep</param>
        /// <param name="result">Bien output la chuoi ma hoa</param>
        /// <returns>output tra ve chuoi neu co loi</returns>
        public static string Encrypt(byte[] bytes, string key, bool useHashing, out string result)
        {
            result = null;
            string strReturn = String.Empty;

            try
            {
                // MD5 always yields 16 bytes, which TripleDES takes as a two-part key. Without
                // hashing, the UTF-8 key itself must be 16 or 24 bytes; otherwise setting tdes.Key
                // throws and the error text is returned.
                byte[] KEY;
                // bam key bang MD5
                if (useHashing == true)
                {
                    using (MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider())
                    {
                        // A null key makes GetBytes throw, which ends up as the returned error
                        // text.
                        KEY = md5.ComputeHash(UTF8Encoding.UTF8.GetBytes(key));
                        md5.Clear();
                    }
                }
                else // su dung truc tiep key
                    KEY = UTF8Encoding.UTF8.GetBytes(key);

                using (TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider())
                {
                    tdes.Key = KEY;
                    // ECB uses no IV, so only the key derivation, mode and padding must match
                    // between Encrypt and Decrypt.
                    tdes.Mode = CipherMode.ECB;
                    tdes.Padding = PaddingMode.PKCS7;

                    using (ICryptoTransform cTransform = tdes.CreateEncryptor())
                    {
                        // PKCS7 pads to the next multiple of 8 bytes and always adds at least one
                        // byte: 10 input bytes give 16, and 16 give 24. Base64 then turns 16 bytes
                        // into 24 characters.
                        byte[] resultBytes = cTransform.TransformFinalBlock(bytes, 0, bytes.Length);
                        tdes.Clear();
                        // Result dang Base64 là một dạng mã hóa dùng để chuyển đổi dữ liệu nhị phân sang định dạng văn bản để việc truyền tải qua các kênh truyền thực hiện một cách dễ dàng
                        result = Convert.ToBase64String(resultBytes);
                    }
                }
            }
            catch (Exception ex)
            {
                strReturn = ex.ToString();
            }

            return strReturn;
        }

        /// <summary>
        /// Giai ma chuoi 3DES thanh object, key duoc bam truoc khi dung
        /// </summary>
        /// <param name="cipherString">Chuoi Ma hoa dung 3DES</param>
        /// <param name="key">Key cho viec giai ma</param>
        /// <param name="result">Output la object giai ma</param>
        /// <returns>Tra ve chuoi thong bao neu co loi</returns>
        public static string Decrypt(string cipherString, string key, out Object result)
        {
            return Decrypt(cipherString, key, true, out result);
        }

        /// <summary>
        /// Giai ma chuoi 3DES thanh object
        /// </summary>
        /// <param name="cipherString">Chuoi Ma hoa dung 3DES</param>
        /// <param name="key">Key cho viec giai ma</param>
        /// <param name="useHashing">true: co su dung ham bam de co key cho viec ma hoa, false: co nghia key su dung la truc tiep</param>
        /// <param name="result">Output la object giai ma</param>
        /// <returns>Tra ve chuoi thong bao neu co loi</returns>
        public static string Decrypt(string cipherString, string key, bool useHashing, out Object result)
        {
            string strReturn = String.Empty;
            result = null;

            try
            {
                byte[] outputMemoryStream = null;
                strReturn = Decrypt(cipherString, key, useHashing, out outputMemoryStream);

                // If the byte decrypt failed, its message is returned at once and result stays
                // null.
                if (strReturn.Length > 0)
                    return strReturn;

                // Reached only with decrypted bytes; BytesToObject must read the same format that
                // ObjectToBytes wrote.
                result = Convertor.BytesToObject(outputMemoryStream);
            }
            catch (Exception ex)
            {
                strReturn = ex.ToString();
            }

            return strReturn;
        }

        /// <summary>
        /// Giai ma chuoi 3DES thanh mang byte
        /// </summary>
        /// <param name="cipherString">Chuoi Ma hoa dung 3DES</param>
        /// <param name="key">Key cho viec giai ma</param>
        /// <param name="useHashing">true: co su dung ham bam de co key cho viec ma hoa, false: co nghia key su dung la truc tiep</param>
        /// <param name="result">Output la mang byte giai ma</param>
        /// <returns>Tra ve chuoi thong bao neu co loi</returns>
        public static string Decrypt(string cipherString, string key, bool useHashing, out byte[] result)
        {
            string strReturn = String.Empty;
            // result stays null on every failure path, since it is assigned only after a
            // successful transform.
            result = null;

            try
            {
                byte[] KEY;
                // Must derive the key exactly as Encrypt does for the same useHashing value, or
                // decryption yields different bytes or throws.
                if (useHashing == true)
                {
                    using (MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider())
                    {
                        KEY = md5.ComputeHash(UTF8Encoding.UTF8.GetBytes(key));
                        md5.Clear();
                    }
                }
                else
                    KEY = UTF8Encoding.UTF8.GetBytes(key);


                using (TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider())
                {
                    tdes.Key = KEY;
                    tdes.Mode = CipherMode.ECB;
                    tdes.Padding = PaddingMode.PKCS7;

                    using (ICryptoTransform cTransform = tdes.CreateDecryptor())
                    {
                        // Invalid Base64 throws a FormatException, and a failed padding check
                        // during decryption also throws. Either way the error text is returned
                        // with result still null.
                        byte[] converByte = Convert.FromBase64String(cipherString);
                        result = cTransform.TransformFinalBlock(converByte, 0, converByte.Length);
                        tdes.Clear();
                    }
                }
            }
            catch (Exception ex)
            {
                strReturn = ex.ToString();
            }

            return strReturn;
        }
    }    
}
