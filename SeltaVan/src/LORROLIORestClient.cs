using System;
using System.Configuration;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using Newtonsoft.Json;

namespace SeltaVan
{
    /// <summary>
    /// The public constructor is the only way to create an instance from outside, because the
    /// overload taking a base URI is private. It reads the base address from the appSettings key
    /// LORROLIORestBaseAddress, and GetAccessToken reads the bearer token from LORROLIORestAccessToken.
    /// </summary>
    public class LORROLIORestClient
    {
        private const string BaseAddressSetting = "LORROLIORestBaseAddress";
        private const string AccessTokenSetting = "LORROLIORestAccessToken";
        private const string EmailAddressPath = "EmailAddress";

        private string baseAddress;

        private LORROLIORestClient(string baseUri)
        {
            baseAddress = baseUri;
        }

        public LORROLIORestClient() : this(ConfigurationManager.AppSettings[BaseAddressSetting])
        {
        }

        private HttpClient CreateClient()
        {
            HttpClient client = new HttpClient();
            client.BaseAddress = new Uri(baseAddress.TrimEnd('/') + "/");
            client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", GetAccessToken());
            return client;
        }

        private string GetResponse(string path)
        {
            using (HttpClient client = CreateClient())
            {
                return client.GetStringAsync(path).GetAwaiter().GetResult();
            }
        }

        private static string SerializeBody(object body)
        {
            return JsonConvert.SerializeObject(body);
        }

        private static string GetAccessToken()
        {
            return ConfigurationManager.AppSettings[AccessTokenSetting];
        }

        /// <summary>
        /// Returns an int status rather than throwing, and the public method passes it through:
        /// the HTTP status code of the answer (200 when stored, 401 for a wrong token), or -1 when
        /// no answer came (no base address, server unreachable).
        /// </summary>
        private int PostEmailAddress(string emailSerialNumber, string emailPassword)
        {
            try
            {
                using (HttpClient client = CreateClient())
                using (StringContent content = new StringContent(
                    SerializeBody(new { EmailSerialNumber = emailSerialNumber, EmailPassword = emailPassword }),
                    Encoding.UTF8, "application/json"))
                using (HttpResponseMessage response = client.PostAsync(EmailAddressPath, content).GetAwaiter().GetResult())
                {
                    return (int)response.StatusCode;
                }
            }
            catch (Exception)
            {
                return -1;
            }
        }

        public int LORROLIO_EmailAddress(string t_EmailSN, string t_EmailPass)
        {
            return PostEmailAddress(t_EmailSN, t_EmailPass);
        }
    }
}
