/*
 * Encrypts and decrypts UTF-8 text with AES in CBC mode with PKCS7 padding, carrying ciphertext as
 * Base64. The two LORROLIO_AES methods use the class's fixed key and IV. The third decrypts with a
 * key and vector the caller supplies. Each call builds and disposes its own Aes instance, so calls
 * share nothing but the static strings.
 */
using System;
using System.Security.Cryptography;
using System.Text;


namespace SeltaVan
{
   public class ACAAES
    {
        /// <summary>
        /// Base64 text: a 16-byte IV and a 32-byte (AES-256) key. The public encrypt and decrypt
        /// methods take no key.
        /// </summary>
        static string ACAAESIV = "FJLR1g8WIDfbnDSqsDxeog==" ;
        static string ACAAESKEY = "2/TURc3MPgQV8H62xEng4zfaQY4hZed5eD2FJ7LNypi=";
        string EncryptWithKey(  string data, string key, string vector)
        {
            using (Aes aes = Aes.Create())
            {
                // The decoded key length picks the AES size, so 32 bytes gives AES-256. The Aes
                // setters throw when the key is not 16, 24 or 32 bytes, or the IV is not 16 bytes.
                aes.Key = Convert.FromBase64String(key);
                aes.IV = Convert.FromBase64String(vector);
                aes.Mode = CipherMode.CBC;
                aes.Padding = PaddingMode.PKCS7;
                using (ICryptoTransform encryptor = aes.CreateEncryptor())
                {
                    byte[] plain = Encoding.UTF8.GetBytes(data);
                    // PKCS7 always adds padding. For example, 5 plaintext bytes become 16 cipher
                    // bytes (24 Base64 characters), and 16 bytes become 32 (44 characters).
                    return Convert.ToBase64String(encryptor.TransformFinalBlock(plain, 0, plain.Length));
                }
            }
        }
        string DecryptWithKey(  string data, string key, string vector)
        {
            using (Aes aes = Aes.Create())
            {
                aes.Key = Convert.FromBase64String(key);
                aes.IV = Convert.FromBase64String(vector);
                aes.Mode = CipherMode.CBC;
                aes.Padding = PaddingMode.PKCS7;
                using (ICryptoTransform decryptor = aes.CreateDecryptor())
                {
                    // Bad Base64 throws FormatException here. A wrong key or IV usually makes
                    // TransformFinalBlock throw on the padding.
                    byte[] cipher = Convert.FromBase64String(data);
                    return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(cipher, 0, cipher.Length));
                }
            }
        }


        public string LORROLIO_AESEncrypt(string Data)
            {
            return EncryptWithKey(Data, ACAAESKEY, ACAAESIV); 
            }

        public string LORROLIO_AESDecrypt(string Data)
        {
            return DecryptWithKey(Data, ACAAESKEY, ACAAESIV) ;
        }

         /// <summary>
         /// Key and Vector must be Base64 text, like the fixed fields.
         /// </summary>
         public string LORROLIO_ForCRCAESDecrypt(string Data, string Key,string Vector)
            {
            return DecryptWithKey(Data, Key, Vector) ;
        }
    }
}
