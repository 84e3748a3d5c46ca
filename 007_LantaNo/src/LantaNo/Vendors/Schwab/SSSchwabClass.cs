/*
 * Signs a market-data vendor in through the OAuth authorization-code flow and keeps the resulting
 * access token. Connect reads the named connect fields and decrypts the client id, secret and
 * redirect URI. It then opens the sign-in form and returns while State is still Connecting. The
 * form's CodeReceived event runs GetAccessToken, which trades the code for a token, stores it in
 * the static RefreshFields and hands it to MainForm before State becomes Connected. Because the
 * token is static, every instance shares it, and Disconnect clears it for all of them.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Reflection;
using System.Text;
using GarvaNor;
using Newtonsoft.Json.Linq;
using LantaNo.Libraries;
using LantaNo.Vendors.Schwab.AuthorizeCode;
using LantaNo.Vendors.Schwab.PriceHistory;

namespace LantaNo.Vendors.Schwab
{
    /// <summary>
    /// The Schwab feed. Connect decrypts the connect fields, signs in for an authorization code and
    /// trades the code for an access token, which HistoryWorker and GetPreferences send as their
    /// Bearer.
    /// </summary>
    public class SSSchwabClass : IVendorInterface
    {
        public SSEnums.Vendors Vendor { get; } = SSEnums.Vendors.Schwab;

        /// <summary>
        /// The text key of encrypted_iv, which holds the text key of the other connect fields.
        /// </summary>
        private const string CryptoIV = "YOUR_CRYPTO_IV";

        /// <summary>
        /// The API's address: the connect field "url", else Schwab's own.
        /// </summary>
        public static string ApiUrl { get; private set; } = "https://api.schwabapi.com";

        /// <summary>
        /// The tokens of the signed-in user; HistoryWorker sends access_token as its Bearer.
        /// </summary>
        public static class RefreshFields
        {
            /// <summary>
            /// Empty until GetAccessToken succeeds, and empty again after Disconnect.
            /// </summary>
            public static string access_token { get; set; } = string.Empty;
        }

        /// <summary>
        /// Starts at Ready in the constructor; Status reports its current value.
        /// </summary>
        private SSStateClass State { get; set; } = null;
        /// <summary>
        /// These three fields are filled only by Connect and read by GetAccessToken, so a code can
        /// be traded only on the same instance that ran Connect.
        /// </summary>
        private string _clientId = string.Empty;
        private string _secret = string.Empty;
        private string _redirectUri = string.Empty;

        public SSSchwabClass()
        {
            State = new SSStateClass(SSEnums.Vendors.Schwab);
            State.Set(SSEnums.ConnectionState.Ready);
        }

        /// <summary>
        /// Logs an error that names the calling interface member, for members this vendor does not
        /// serve.
        /// </summary>
        private void NotImplemented(MethodBase AMethod)
        {
            MainForm.Log.Error(AMethod, "Not implemented.");
        }

        /// <summary>
        /// Returns as soon as the sign-in form is shown, so State stays Connecting until
        /// GetAccessToken finishes or fails.
        /// </summary>
        public void Connect(string[] AList)
        {
            try
            {
                State.Set(SSEnums.ConnectionState.Connecting);
                string url = SSLibrary.GetValue("url", AList);
                // An empty "url" field, of length zero, falls back to the default address.
                ApiUrl = url.Length > 0 ? url : "https://api.schwabapi.com";

                // key_part is Base64; a malformed value makes Convert.FromBase64String throw
                // FormatException, which the catch turns into State Error.
                SSCrypto crypto = new SSCrypto(Convert.FromBase64String(SSLibrary.GetValue("key_part", AList)));
                // Decryption runs in two levels, so the order is fixed: encrypted_iv is decrypted
                // with the constant key first, and its result is the key for the other three
                // fields.
                string key = crypto.Decrypt(SSLibrary.GetValue("encrypted_iv", AList), CryptoIV);
                _clientId = crypto.Decrypt(SSLibrary.GetValue("encrypted_client_id", AList), key);
                _secret = crypto.Decrypt(SSLibrary.GetValue("encrypted_secret", AList), key);
                _redirectUri = crypto.Decrypt(SSLibrary.GetValue("encrypted_redirect_uri", AList), key);

                // The sign-in hands its code to GetAccessToken.
                AuthorizationCodeWorkerForm form = new AuthorizationCodeWorkerForm();
                // The handler is attached before Authorize starts the sign-in, so it is in place
                // when the code comes back.
                form.CodeReceived += GetAccessToken;
                form.Show();
                // Uri.EscapeDataString escapes the client id and redirect URI so their characters
                // cannot break the query; for example, ':' becomes %3A and '/' becomes %2F. The
                // raw redirect URI is also passed so the form can recognise the redirect.
                form.Authorize($"{ApiUrl}/v1/oauth/authorize?client_id={Uri.EscapeDataString(_clientId)}&redirect_uri={Uri.EscapeDataString(_redirectUri)}", _redirectUri);
            }
            catch (Exception ex)
            {
                State.Set(SSEnums.ConnectionState.Error);
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// This is an async void event handler, so no caller can observe its exceptions. Every
        /// failure is therefore caught here and turned into State Error.
        /// </summary>
        private async void GetAccessToken(object ASender, string ACode)
        {
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    // The Basic credentials are Base64 of the ASCII text "id:secret". For example,
                    // id "ab" and secret "cd" give "ab:cd", which encodes to "YWI6Y2Q=". Non-ASCII
                    // characters become '?' before encoding.
                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.ASCII.GetBytes($"{_clientId}:{_secret}")));
                    // redirect_uri must be the same value that was sent in the authorize request,
                    // so it reuses _redirectUri.
                    FormUrlEncodedContent content = new FormUrlEncodedContent(new Dictionary<string, string> {
                        { "grant_type", "authorization_code" }, { "code", ACode }, { "redirect_uri", _redirectUri } });

                    HttpResponseMessage response = await client.PostAsync($"{ApiUrl}/v1/oauth/token", content);
                    // A non-success status throws HttpRequestException. The earlier token is then
                    // kept and State becomes Error.
                    response.EnsureSuccessStatusCode();
                    RefreshFields.access_token = (string)JObject.Parse(await response.Content.ReadAsStringAsync())["access_token"];
                    // The token is stored and passed on before State becomes Connected, so
                    // anything reacting to Connected already finds it.
                    MainForm.SetAccessToken(RefreshFields.access_token);
                    State.Set(SSEnums.ConnectionState.Connected);
                }
            }
            catch (Exception ex)
            {
                State.Set(SSEnums.ConnectionState.Error);
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// Sends whatever token RefreshFields holds and logs the raw response body. Unlike
        /// GetAccessToken, a failure here leaves State unchanged.
        /// </summary>
        public async void GetPreferences()
        {
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", RefreshFields.access_token);
                    HttpResponseMessage response = await client.GetAsync($"{ApiUrl}/trader/v1/userPreference");
                    response.EnsureSuccessStatusCode();
                    MainForm.Log.Info(MethodBase.GetCurrentMethod(), await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// Only exceptions thrown while constructing HistoryWorker or calling Execute are caught
        /// here.
        /// </summary>
        public void RequestHistory(string[] AList)
        {
            try
            {
                HistoryWorker worker = new HistoryWorker(AList);
                worker.Execute();
            }
            catch (Exception ex)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// Clears the shared token without telling MainForm or closing a sign-in form that is still
        /// open.
        /// </summary>
        public void Disconnect()
        {
            RefreshFields.access_token = string.Empty;
            State.Set(SSEnums.ConnectionState.Disconnected);
        }

        public string Status()
        {
            // Returns the enum name, such as "Connected" or "Error".
            return State.State.ToString();
        }

        public void Dispose() { }
        /// <summary>
        /// These members only log through NotImplemented, while Dispose and TimerUpdate do nothing.
        /// </summary>
        public void GetQuotes() { NotImplemented(MethodBase.GetCurrentMethod()); }
        public void Subscribe(string ASymbol) { NotImplemented(MethodBase.GetCurrentMethod()); }
        public void Unsubscribe(string ASymbol) { NotImplemented(MethodBase.GetCurrentMethod()); }
        public void Login(string[] AList) { NotImplemented(MethodBase.GetCurrentMethod()); }
        public void Save(string[] AList) { NotImplemented(MethodBase.GetCurrentMethod()); }
        public void TimerUpdate() { }
    }
}
