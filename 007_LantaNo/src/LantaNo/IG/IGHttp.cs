/*
 * Logs in to an HTTP endpoint with a POST whose JSON body holds the password and identifier. The
 * constructor builds that request once, with headers for version 2, the API key and a JSON accept
 * type. GetCredentials sends it and copies the X-SECURITY-TOKEN and CST response headers into
 * SecurityToken and CST, then sets Done. Either token stays empty when its header is absent.
 * RefreshToken is never assigned, so it stays empty.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;
using GarvaNor;

namespace LantaNo.IG {
  class IGHttp {
    public string CST { get { return _cst; } }
    public string SecurityToken { get { return _securityToken; } }

    public string RefreshToken { get { return _refreshToken; } }
    public bool Done { get { return _done; } }

    bool _done = false;
    private SSLog _log = null;
    private const string QUOTE = "\"";
    private string _cst = string.Empty;
    private string _uri = string.Empty;
    private string _apiKey = string.Empty;
    private string _userId = string.Empty;
    private string _password = string.Empty;
    private string _refreshToken = string.Empty;
    private string _securityToken = string.Empty;
    private HttpClient _client = new HttpClient();
    private HttpRequestMessage _request = null;

    public IGHttp(string AUri, string AApiKey, string AUsername, string APassword, SSLog ALog) {
      _log = ALog;
      _uri = AUri;
      _apiKey = AApiKey;
      _userId = AUsername;
      _password = APassword;
      // The request message, headers and body are made once here, and GetCredentials sends this
      // same object.
      _request = new HttpRequestMessage(HttpMethod.Post, new Uri(_uri));
      InitHeader();
      InitContent();
    }

    private void InitHeader() {
      _request.Headers.Add("VERSION", "2");
      _request.Headers.Add("X-IG-API-KEY", _apiKey);
      _request.Headers.Add("Accept", "application/json; charset=UTF-8");
    }

    private void InitContent() {
      string body = "{ ";
      // JsonConvert.ToString quotes and escapes each value, so a password of ab"c is written as
      // "ab\"c" and the JSON stays well formed. A null value becomes an empty quoted string.
      body = body + "\"password\": " + JsonConvert.ToString(_password ?? string.Empty) + ",";
      body = body + "\"identifier\": " + JsonConvert.ToString(_userId ?? string.Empty);
      body += " }";
      _request.Content = new StringContent(body, System.Text.Encoding.UTF8, "application/json");
    }

    private void SetSecurityToken(HttpResponseMessage AResponse) {
      _log.Add("IGHttp::GetSecurityToken", "Getting Security Token");
      // GET SECURITY TOKEN
      IEnumerable<string> values;
      if (AResponse.Headers.TryGetValues("X-SECURITY-TOKEN", out values)) {
        // If the header repeats, only its first value is kept.
        _securityToken = System.Linq.Enumerable.First(values);
        _log.Add("IGHttp::GetSecurityToken", "Token received");
      }
    }

    private void SetCST(HttpResponseMessage AResponse) {
      _log.Add("IGHttp::GetCST", "Getting CST");
      // GET CST
      IEnumerable<string> values;
      if (AResponse.Headers.TryGetValues("CST", out values)) {
        // As with the security token, only the first CST value is kept.
        _cst = System.Linq.Enumerable.First(values);
        _log.Add("IGHttp::GetCST", "CST received");
      }
    }

    /// <summary>
    /// Done is set only after both headers have been read. If SendAsync throws, the exception
    /// propagates and Done stays false.
    /// </summary>
    public async Task GetCredentials() {
      _log.Add("IGHttp::GetCredential", "Getting Credentials");
      HttpResponseMessage response = await _client.SendAsync(_request);

      SetSecurityToken(response);
      SetCST(response);
      _done = true;
    }
  }
}
