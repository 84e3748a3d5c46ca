/*
 * Obtains a Tradovate session token: GetAccessToken builds a request object from key/value
 * settings through GetAccessTokenRequestJson, posts it as JSON and, on a success status, stores
 * the parsed reply in AccessResponse. The request and response classes are mapped by Newtonsoft
 * using their property names, so those lower-case names are the JSON keys sent and read. Failures
 * are logged through MainForm.Log and never thrown to the caller.
 */
using Newtonsoft.Json;
using GarvaNor;
using System;
using System.Net.Http;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;

namespace LantaNo.Tradovate.AccessToken
{
    public class AccessTokenRequestClass
    {
        public string name { get; set; }
        public string password { get; set; }
        public string appId { get; set; }
        public string appVersion { get; set; }
        public string sec { get; set; }
        public int cid { get; set; }
    }

    /// <summary>
    /// Filled only by deserialization; a key missing from the reply leaves its property null, and
    /// every field here is declared as a string.
    /// </summary>
    public class AccessTokenResponseClass
    {
        public string accessToken { get; set; }
        public string mdAccessToken { get; set; }
        public string expirationTime { get; set; }
        public string userStatus { get; set; }
        public string userId { get; set; }
        public string name { get; set; }
        public string hasLive { get; set; }
        public string outdatedTaC { get; set; }
        public string hasFunded { get; set; }
        public string hasMarketData { get; set; }
        public string outdatedLiquidationPolicy { get; set; }
    }

    public class AccessTokenWorker
    {
        public string Name { get; private set; } = "Tradovate.AuthWorker";
        public string AccessToken { get; private set; } = string.Empty;
        public AccessTokenResponseClass AccessResponse { get; private set; } = null;

        public AccessTokenWorker()
        {
            try
            {
                
            }
            catch (Exception ex)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// Reads each field by key from AList with SSLibrary.GetValue; only cid is converted to a
        /// number. If an exception stops it part way, the remaining fields stay unset and the
        /// partly filled object is still returned and sent.
        /// </summary>
        private AccessTokenRequestClass GetAccessTokenRequestJson(string[] AList)
        {
            var json = new AccessTokenRequestClass();

            try
            {
                string cidValue = SSLibrary.GetValue("cid", AList);
                json.cid = SSLibrary.StrToInt(cidValue, 247);
                json.name = SSLibrary.GetValue("username", AList);
                json.password = SSLibrary.GetValue("password", AList);
                json.appId = SSLibrary.GetValue("appId", AList);
                json.appVersion = SSLibrary.GetValue("appVersion", AList);
                json.sec = SSLibrary.GetValue("sec", AList);
            }
            catch (Exception ex)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), ex);
            }

            return json;
        }

        /// <summary>
        /// Awaits the POST and then the reply body before logging the status. On a non-success
        /// status AccessResponse keeps what it held before, which is null until a first success, so
        /// a caller learns the outcome by checking it rather than by an exception.
        /// </summary>
        public async Task GetAccessToken(string AUri, string[] AList)
        {
            try
            {
                HttpClient client = new HttpClient();

                AccessTokenRequestClass json = GetAccessTokenRequestJson(AList);
                string jsonStr = JsonConvert.SerializeObject(json);

                var content = new StringContent(jsonStr, Encoding.UTF8, "application/json");
                var response = await client.PostAsync(AUri, content);

                string ResponseContent = await response.Content.ReadAsStringAsync();

                MainForm.Log.Info(MethodBase.GetCurrentMethod(), $"response.StatusCode: {response.StatusCode}");
                MainForm.Log.Info(MethodBase.GetCurrentMethod(), $"response.IsSuccessStatusCode: {response.IsSuccessStatusCode}");

                if (response.IsSuccessStatusCode)
                {
                    AccessResponse = JsonConvert.DeserializeObject<AccessTokenResponseClass>(ResponseContent);
                }

            }
            catch (Exception ex)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), ex);
            }
        }
    }
}
