// Stand-in for Trumpia's SMS HTTP API, on 127.0.0.1 only, answering the two calls of 007_LantaNo's
// TrumpiaWorker at any path. A GET is the send: with an X-Apikey header it issues a request id made
// from a count and that key, remembers the query's "message" under it and answers
// {"requestID", "message"}. A POST is the check-response: its body holds the api key and request id as
// form inputs; a known id sent with the key that made it answers {"request_id", "status":"sent",
// "message"}, any other an error. Run as its own process: TrumpiaServer [port] (8088 by default).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace TrumpiaServer
{
    public class Server : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly Dictionary<string, string[]> _sent = new Dictionary<string, string[]>();

        /// <summary>The request ids issued by sends, and those that checks carried, in order.</summary>
        public List<string> Issued { get; } = new List<string>();
        public List<string> Checks { get; } = new List<string>();

        public Server(int APort)
        {
            _listener.Prefixes.Add("http://127.0.0.1:" + APort + "/");
        }

        public static void Main(string[] args)
        {
            using (Server server = new Server(args.Length > 0 ? int.Parse(args[0]) : 8088))
            {
                server.Start();
                Console.WriteLine("Trumpia stand-in on 127.0.0.1:" + (args.Length > 0 ? args[0] : "8088") + "; Enter ends it");
                Console.ReadLine();
            }
        }

        public void Start()
        {
            _listener.Start();
            new Thread(() =>
            {
                try
                {
                    while (true) Answer(_listener.GetContext());
                }
                catch { }
            }) { IsBackground = true }.Start();
        }

        private void Answer(HttpListenerContext AContext)
        {
            HttpListenerRequest request = AContext.Request;
            string reply;
            lock (_sent)
            {
                if (request.HttpMethod == "GET")
                {
                    string apikey = request.Headers["X-Apikey"] ?? "";
                    string message = request.QueryString["message"] ?? "";
                    if (apikey.Length == 0)
                    {
                        reply = "{\"status_code\":\"MPCE4001\",\"message\":\"Missing X-Apikey\"}";
                    }
                    else
                    {
                        string id = (Issued.Count + 1) + "-" + (apikey.GetHashCode() & 0x7fffffff).ToString("x8");
                        Issued.Add(id);
                        _sent[id] = new[] { apikey, message };
                        reply = "{\"requestID\":\"" + id + "\",\"message\":\"Queued: " + message + "\"}";
                    }
                }
                else
                {
                    string body = new StreamReader(request.InputStream).ReadToEnd();
                    string apikey = Input(body, "apikey"), id = Input(body, "request_id");
                    Checks.Add(id);
                    reply = _sent.ContainsKey(id) && _sent[id][0] == apikey
                        ? "{\"request_id\":\"" + id + "\",\"status\":\"sent\",\"message\":\"" + _sent[id][1] + "\"}"
                        : "{\"request_id\":\"" + id + "\",\"status_code\":\"MRME0201\",\"error_message\":\"Unknown request_id for this apikey\"}";
                }
            }
            Console.WriteLine(request.HttpMethod + " " + request.RawUrl + " -> " + reply);
            byte[] data = Encoding.UTF8.GetBytes(reply);
            AContext.Response.ContentType = "application/json";
            AContext.Response.OutputStream.Write(data, 0, data.Length);
            AContext.Response.Close();
        }

        /// <summary>The value of the form input with this name.</summary>
        private static string Input(string ABody, string AName)
        {
            Match match = Regex.Match(ABody, "name=\"" + AName + "\" value=\"([^\"]*)\"");
            return match.Success ? match.Groups[1].Value : "";
        }

        public void Dispose()
        {
            _listener.Close();
        }
    }
}
