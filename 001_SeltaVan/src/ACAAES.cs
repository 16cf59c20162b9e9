using System.Security.Cryptography;


namespace SeltaVan
{
   /// <summary>
   /// The key and IV live in static fields, so every instance shares the same values.
   /// </summary>
   public class ACAAES
    {
        /// <summary>
        /// Read as Base64 text, as the field names suggest; the public encrypt and decrypt methods
        /// take no key.
        /// </summary>
        static string ACAAESIV = "YOUR_AES_IV_BASE64" ;
        static string ACAAESKEY = "YOUR_AES_KEY_BASE64";
        string EncryptWithKey(  string data, string key, string vector)
        {
            return null;
        }
        string DecryptWithKey(  string data, string key, string vector)
        {
            return null;
        }


        public string LORROLIO_AESEncrypt(string Data)
            {
            return null; 
            }

        public string LORROLIO_AESDecrypt(string Data)
        {
            return null ;
        }

         /// <summary>
         /// Unlike the two methods above, this one takes the key and vector from the caller.
         /// </summary>
         public string LORROLIO_ForCRCAESDecrypt(string Data, string Key,string Vector)
            {
            return null ;
        }
    }
}
