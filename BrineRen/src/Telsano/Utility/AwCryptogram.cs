/*
 * Encrypts and decrypts whole byte arrays with DES in a single TransformFinalBlock call, using the
 * one key array as both key and IV.
 */
namespace Telsano.Utility
{
    using System.Security.Cryptography;

    public class AwCryptogram
    {
        /// <summary>
        /// The private constructor leaves only the static methods callable from outside.
        /// </summary>
        private AwCryptogram()
        {
        }

        public static byte[] Decrypt(byte[] src, byte[] key)
        {
            // DES takes an 8-byte key and IV, so a key of any other length makes the setters
            // throw.
            DESCryptoServiceProvider provider = new DESCryptoServiceProvider
            {
                Key = key,
                IV = key
            };
            ICryptoTransform transform = provider.CreateDecryptor();
            byte[] buffer = transform.TransformFinalBlock(src, 0, src.Length);
            transform.Dispose();
            return buffer;
        }

        public static byte[] Encrypt(byte[] src, byte[] key)
        {
            DESCryptoServiceProvider provider = new DESCryptoServiceProvider
            {
                Key = key,
                IV = key
            };
            ICryptoTransform transform = provider.CreateEncryptor();
            byte[] buffer = transform.TransformFinalBlock(src, 0, src.Length);
            transform.Dispose();
            return buffer;
        }
    }
}
