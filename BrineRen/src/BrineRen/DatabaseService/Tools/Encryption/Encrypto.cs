/*
 * Encrypts and decrypts strings with DES, turning a text key into the cipher's key and IV and
 * exchanging the ciphertext as Base64. Both directions derive the key material the same way
 * through ResizeBytesArray and use one byte array for both Key and IV. A string therefore
 * round-trips only when both calls get the same key text.
 */
namespace BrineRen.DatabaseService.Tools.Encryption
{
    using System;
    using System.IO;
    using System.Security.Cryptography;
    using System.Text;

    public static class Encrypto
    {
        public static string DecryptString(string str, string key)
        {
            DESCryptoServiceProvider provider = new DESCryptoServiceProvider();
            byte[] keyBytes = Encoding.UTF8.GetBytes(key);
            provider.Key = ResizeBytesArray(keyBytes, provider.Key.Length);
            provider.IV = ResizeBytesArray(keyBytes, provider.IV.Length);
            // Input must be Base64 as produced by EncryptString with the same key; malformed
            // Base64 makes Convert throw FormatException.
            byte[] cipherBytes = Convert.FromBase64String(str);
            MemoryStream stream = new MemoryStream(cipherBytes);
            ICryptoTransform transform = provider.CreateDecryptor();
            CryptoStream cryptoStream = new CryptoStream(stream, transform, CryptoStreamMode.Read);
            StreamReader reader = new StreamReader(cryptoStream, Encoding.UTF8);
            string plainText = reader.ReadToEnd();
            reader.Close();
            cryptoStream.Close();
            stream.Close();
            return plainText;
        }

        public static string EncryptString(string str, string key)
        {
            byte[] plainBytes = Encoding.UTF8.GetBytes(str);
            DESCryptoServiceProvider provider = new DESCryptoServiceProvider();
            byte[] keyBytes = Encoding.UTF8.GetBytes(key);
            provider.Key = ResizeBytesArray(keyBytes, provider.Key.Length);
            provider.IV = ResizeBytesArray(keyBytes, provider.IV.Length);
            MemoryStream stream = new MemoryStream();
            ICryptoTransform transform = provider.CreateEncryptor();
            CryptoStream cryptoStream = new CryptoStream(stream, transform, CryptoStreamMode.Write);
            cryptoStream.Write(plainBytes, 0, plainBytes.Length);
            // Writes the padded last block; calling ToArray before this would miss it.
            cryptoStream.FlushFinalBlock();
            byte[] cipherBytes = stream.ToArray();
            cryptoStream.Close();
            stream.Close();
            return Convert.ToBase64String(cipherBytes);
        }

        /// <summary>
        /// Fits the key bytes to newSize: shorter input is copied and zero-padded, and longer input
        /// is folded in by XOR, wrapping around. With newSize 8 and 10 input bytes, bytes 0–7 fill
        /// the buffer and bytes 8 and 9 are XORed into positions 0 and 1.
        /// </summary>
        private static byte[] ResizeBytesArray(byte[] bytes, int newSize)
        {
            byte[] buffer = new byte[newSize];
            if (bytes.Length <= newSize)
            {
                for (int i = 0; i < bytes.Length; i++)
                {
                    buffer[i] = bytes[i];
                }
                return buffer;
            }
            int index = 0;
            for (int j = 0; j < bytes.Length; j++)
            {
                buffer[index++] ^= bytes[j];
                if (index >= buffer.Length)
                {
                    index = 0;
                }
            }
            return buffer;
        }
    }
}
