/*
 * Checks that AwCryptogram, given an eight-byte key, encrypts bytes (including UTF-8 text with
 * non-ASCII characters) into different bytes and decrypts them back with the same key.
 */
using System.Text;
using Telsano.Utility;
using Xunit;

namespace BrineRen.Tests.BrineRen
{
    public class AwCryptogramTests
    {
        [Fact]
        public void BytesEncryptedWithAnEightByteKeyDecryptBack()
        {
            byte[] key = Encoding.ASCII.GetBytes("k3y-8byt");
            byte[] plain = Encoding.UTF8.GetBytes("counter=12345;機番=A001");

            byte[] cipher = AwCryptogram.Encrypt(plain, key);

            Assert.NotEqual(plain, cipher);
            Assert.Equal(plain, AwCryptogram.Decrypt(cipher, key));
        }
    }
}
