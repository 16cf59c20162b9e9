/*
 * Checks the ACAAES helpers. The first test round-trips text through the built-in key. The second
 * decrypts, with a key and IV supplied by the caller, text that the platform's AES encrypted here.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using SeltaVan;
using Xunit;

namespace BrineRen.Tests.SeltaVan
{
    public class AcaAesTests
    {
        [Fact]
        public void TheStaticKeyGivesTheTextBack()
        {
            ACAAES aes = new ACAAES();
            string cipher = aes.LORROLIO_AESEncrypt("mail-pass 秘密");
            Assert.NotEqual("mail-pass 秘密", cipher);
            Assert.Equal("mail-pass 秘密", aes.LORROLIO_AESDecrypt(cipher));
        }

        [Fact]
        public void TheCallersKeyDecryptsAesCbcPkcs7Base64()
        {
            // The 32-byte key selects AES-256 and the IV is one 16-byte block. Aes.Create defaults
            // to CBC with PKCS7 padding, so the decrypt call has to use the same settings; the key
            // and IV are passed to it as Base64.
            byte[] key = new byte[32], iv = new byte[16];
            for (int i = 0; i < key.Length; i++) key[i] = (byte)(i * 7 + 1);
            for (int i = 0; i < iv.Length; i++) iv[i] = (byte)(200 - i);
            string cipher;
            using (Aes aes = Aes.Create())
            using (ICryptoTransform encryptor = aes.CreateEncryptor(key, iv))
            {
                byte[] plain = Encoding.UTF8.GetBytes("CRC 12345");
                cipher = Convert.ToBase64String(encryptor.TransformFinalBlock(plain, 0, plain.Length));
            }

            Assert.Equal("CRC 12345",
                new ACAAES().LORROLIO_ForCRCAESDecrypt(cipher, Convert.ToBase64String(key), Convert.ToBase64String(iv)));
        }
    }
}
