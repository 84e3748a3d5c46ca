/*
 * Sends a message request to an HTTP API, then asks the same address for the status of that
 * request. Process runs SendText, which issues a GET with an X-Apikey header and stores the
 * reply's requestID and message. It then starts CheckResponse, which posts a form-shaped text body
 * carrying the API key and that RequestID. RequestID is the state passed between the two calls,
 * and all logging goes through MainForm.Log.
 */
using System;
using System.Net.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Text;
using System.Reflection;
using System.Threading.Tasks;
using GarvaNor;

namespace LantaNo.Trumpia
{
  public class TrumpiaWorker : IDisposable
  {
    /// <summary>
    /// AList is a key/value list read through SSLibrary.GetValue, and both calls use its "apikey"
    /// and "url" entries. CheckResponse starts once SendText's reply has set RequestID; Process
    /// returns without waiting for either reply. Their exceptions are caught and logged inside them.
    /// </summary>
    public async void Process(string[] AList)
    {
      try
      {
        await SendText(AList);
        CheckResponse(AList);
      }
      catch (Exception ex)
      {
        MainForm.Log.Exception(MethodBase.GetCurrentMethod(), ex);
      }
    }

    private string Message { get; set; } = string.Empty;

    /// <summary>
    /// Set by SendText from the JSON reply and read by GetPostBody. If SendText fails before
    /// setting it, it keeps its previous value (empty on a new instance), and CheckResponse still
    /// runs with that value.
    /// </summary>
    private string RequestID { get; set; } = string.Empty;

    /// <summary>
    /// Builds the body as newline-joined text lines. For apikey "k" and RequestID "r" it yields
    /// four lines, the middle two carrying value "k" and value "r". On failure it returns an empty
    /// string.
    /// </summary>
    private string GetPostBody(string[] AList)
    {
      string result = string.Empty;
      try
      {
        var strBody = new StringBuilder();
        string strApikey = SSLibrary.GetValue("apikey", AList).Trim();
        strBody.AppendLine("<form method=\"post\" action=\"http://api.trumpia.com/http/v2/checkresponse\">");
        strBody.AppendLine("    <input type=\"text\" name=\"apikey\" value=\"" + strApikey + "\"");
        strBody.AppendLine("    <input type=\"text\" name=\"request_id\" value=\"" + RequestID + "\"");
        strBody.AppendLine("</form>");
        result = strBody.ToString();
      }
      catch (Exception ex)
      {
        MainForm.Log.Exception(MethodBase.GetCurrentMethod(), ex);
      }
      return result;
    }

    private async void CheckResponse(string[] AList)
    {
      try
      {
        string apiKey = SSLibrary.GetValue("apikey", AList).Trim();
        string url = SSLibrary.GetValue("url", AList).Trim();
        // Uses the same "url" entry as SendText, so both requests go to one address; a malformed
        // URL throws here and is logged by the catch.
        Uri uri = new Uri(url);
        string body = GetPostBody(AList);
        HttpContent httpContent = new StringContent(body);

        MainForm.Log.Info(MethodBase.GetCurrentMethod(), "CheckResponse: Begin");

        // The client is disposed when the block ends, after the reply body has been read and
        // logged.
        using (var client = new HttpClient())
        {
          client.DefaultRequestHeaders.TryAddWithoutValidation("X-Apikey", apiKey);
          client.DefaultRequestHeaders.TryAddWithoutValidation("Content-type", "applicatino/json");
          HttpResponseMessage result = await client.PostAsync(uri, httpContent);
          string content = await result.Content.ReadAsStringAsync();
          MainForm.Log.Info(MethodBase.GetCurrentMethod(), content);
        }
        MainForm.Log.Info(MethodBase.GetCurrentMethod(), "CheckResponse: Finished");
      }
      catch (Exception ex)
      {
        MainForm.Log.Exception(MethodBase.GetCurrentMethod(), ex);
      }
    }

    public void Dispose()
    {
      try
      {
      }
      catch (Exception ex)
      {
        MainForm.Log.Exception(MethodBase.GetCurrentMethod(), ex);
      }
    }

    private async Task SendText(string[] AList)
    {
      try
      {
        string apiKey = SSLibrary.GetValue("apikey", AList).Trim();
        string url = SSLibrary.GetValue("url", AList).Trim();

        MainForm.Log.Info(MethodBase.GetCurrentMethod(), "Trumpia Message Send: Start");

        using (var client = new HttpClient())
        {
          client.DefaultRequestHeaders.TryAddWithoutValidation("X-Apikey", apiKey);
          client.DefaultRequestHeaders.TryAddWithoutValidation("Content-type", "application/json");
          HttpResponseMessage result = await client.GetAsync(url);
          string content = await result.Content.ReadAsStringAsync();
          // If the reply is not a JSON object, Parse throws and the catch below logs it, leaving
          // RequestID and Message unchanged.
          dynamic json = JObject.Parse(content);
          RequestID = json.requestID;
          Message = json.message;
          MainForm.Log.Info(MethodBase.GetCurrentMethod(), content);
          MainForm.Log.Info(MethodBase.GetCurrentMethod(), "Message: " + Message);
          MainForm.Log.Info(MethodBase.GetCurrentMethod(), "RequestID: " + RequestID);
        }

        MainForm.Log.Info(MethodBase.GetCurrentMethod(), "Trumpia Message Send: Finished");

      }
      catch (Exception ex)
      {
        MainForm.Log.Exception(MethodBase.GetCurrentMethod(), ex);
      }
    }

  }
}
