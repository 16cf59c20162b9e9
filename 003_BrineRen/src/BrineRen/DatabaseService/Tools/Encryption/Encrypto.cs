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
            byte[] bytes = Encoding.UTF8.GetBytes(key);
            provider.Key = ResizeBytesArray(bytes, provider.Key.Length);
            provider.IV = ResizeBytesArray(bytes, provider.IV.Length);
            byte[] buffer2 = Convert.FromBase64String(str);
            MemoryStream stream = new MemoryStream(buffer2);
            ICryptoTransform transform = provider.CreateDecryptor();
            CryptoStream stream2 = new CryptoStream(stream, transform, CryptoStreamMode.Read);
            StreamReader reader = new StreamReader(stream2, Encoding.UTF8);
            string str2 = reader.ReadToEnd();
            reader.Close();
            stream2.Close();
            stream.Close();
            return str2;
        }

        public static string EncryptString(string str, string key)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(str);
            DESCryptoServiceProvider provider = new DESCryptoServiceProvider();
            byte[] buffer2 = Encoding.UTF8.GetBytes(key);
            provider.Key = ResizeBytesArray(buffer2, provider.Key.Length);
            provider.IV = ResizeBytesArray(buffer2, provider.IV.Length);
            MemoryStream stream = new MemoryStream();
            ICryptoTransform transform = provider.CreateEncryptor();
            CryptoStream stream2 = new CryptoStream(stream, transform, CryptoStreamMode.Write);
            stream2.Write(bytes, 0, bytes.Length);
            stream2.FlushFinalBlock();
            byte[] inArray = stream.ToArray();
            stream2.Close();
            stream.Close();
            return Convert.ToBase64String(inArray);
        }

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
