using Newtonsoft.Json;

namespace SeltaVan
{
    /// <summary>
    /// The public constructor is the only way to create an instance from outside, because the
    /// overload taking a base URI is private.
    /// </summary>
    public class LORROLIORestClient
    {
        private string baseAddress;

        private LORROLIORestClient(string baseUri)
        {
        }

        public LORROLIORestClient()
        {
        }

        private string GetResponse(string path)
        {
            return null;
        }

        private static string SerializeBody(object body)
        {
            return null;
        }

        private static string GetAccessToken()
        {
            return null;
        }

        /// <summary>
        /// Returns an int status rather than throwing, and the public method passes it through.
        /// </summary>
        private int PostEmailAddress(string emailSerialNumber, string emailPassword)
        {
            return 0;
        }

        public int LORROLIO_EmailAddress(string t_EmailSN, string t_EmailPass)
        {
            return 0;
        }
    }
}
