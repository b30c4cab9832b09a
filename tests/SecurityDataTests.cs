/*
 * Round-trips a Vietnamese string through SecurityData.Encrypt and Decrypt, where an empty return
 * string means success, and expects decryption under a different key to return a non-empty
 * message.
 */
using MIVAVEL.Bean;
using Xunit;

namespace MIVAVEL.Tests
{
    public class SecurityDataTests
    {
        [Fact]
        public void EncryptThenDecryptGivesBackTheObject()
        {
            string cipher;
            Assert.Equal("", SecurityData.Encrypt("Mật khẩu 123", "khoa", out cipher));
            Assert.NotEqual("Mật khẩu 123", cipher);
            object back;
            Assert.Equal("", SecurityData.Decrypt(cipher, "khoa", out back));
            Assert.Equal("Mật khẩu 123", back);
            Assert.NotEqual("", SecurityData.Decrypt(cipher, "khoa khac", out back));
        }
    }
}
