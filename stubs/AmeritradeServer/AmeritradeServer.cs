// Stand-in for TD Ameritrade's servers, which can't be had here: one server on 127.0.0.1 with the
// streamer socket (/ws: ADMIN LOGIN opens a session for its source, the api key; LOGOUT ends it and
// closes the socket) and the quotes (GET /v1/marketdata/quotes?apikey=&symbol=A,B, only for a key
// with a session: each known symbol's quote under its name, computed from the trades fed to it).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using WebSocketSharp;
using WebSocketSharp.Server;

namespace Stubs.Ameritrade
{
    public class AmeritradeServer : IDisposable
    {
        private readonly HttpServer _server;
        private readonly HashSet<string> _sessions = new HashSet<string>();
        private readonly Dictionary<string, JObject> _quotes = new Dictionary<string, JObject>();

        public class Streamer : WebSocketBehavior
        {
            public AmeritradeServer Server { get; set; }

            protected override void OnMessage(MessageEventArgs e)
            {
                foreach (JToken request in JObject.Parse(e.Data)["requests"] ?? new JArray())
                {
                    string command = (string)request["command"], source = (string)request["source"];
                    bool ok = false;
                    lock (Server)
                    {
                        if (command == "LOGIN" && !string.IsNullOrEmpty((string)request["account"]) && !string.IsNullOrEmpty((string)request.SelectToken("parameters.token")) && !string.IsNullOrEmpty(source))
                        {
                            Server._sessions.Add(source);
                            ok = true;
                        }
                        else if (command == "LOGOUT")
                            ok = Server._sessions.Remove(source);
                    }
                    Send(JsonConvert.SerializeObject(new { response = new[] { new { service = "ADMIN", command, requestid = request["requestid"], content = new { code = ok ? 0 : 3, msg = ok ? command + " done" : command + " denied" } } } }));
                    if (command == "LOGOUT") Sessions.CloseSession(ID);
                }
            }
        }

        public AmeritradeServer(int APort)
        {
            _server = new HttpServer(IPAddress.Loopback, APort);
            _server.AddWebSocketService<Streamer>("/ws", s => s.Server = this);
            _server.OnGet += (sender, e) =>
            {
                string body;
                lock (this)
                {
                    if (e.Request.Url.AbsolutePath != "/v1/marketdata/quotes") { e.Response.StatusCode = 404; body = "Not found"; }
                    else if (!_sessions.Contains(e.Request.QueryString["apikey"] ?? string.Empty)) { e.Response.StatusCode = 401; body = "No session for this apikey"; }
                    else
                    {
                        JObject reply = new JObject();
                        foreach (string symbol in (e.Request.QueryString["symbol"] ?? string.Empty).Split(','))
                            if (_quotes.ContainsKey(symbol)) reply[symbol] = _quotes[symbol];
                        body = reply.ToString();
                    }
                }
                byte[] data = Encoding.UTF8.GetBytes(body);
                e.Response.ContentLength64 = data.Length;
                e.Response.OutputStream.Write(data, 0, data.Length);
                e.Response.Close();
            };
            _server.Start();
        }

        /// <summary>
        /// A trade of ASize at ALast with the bid and ask after it: the quote's open is its first
        /// trade, high and low the extremes, volume the sum of sizes, change against the open.
        /// </summary>
        public void Trade(string ASymbol, double ABid, double AAsk, double ALast, long ASize)
        {
            lock (this)
            {
                if (!_quotes.TryGetValue(ASymbol, out JObject q))
                {
                    _quotes[ASymbol] = q = new JObject { ["assetType"] = "FOREX", ["symbol"] = ASymbol, ["description"] = ASymbol, ["openPriceInDouble"] = ALast,
                        ["highPriceInDouble"] = ALast, ["lowPriceInDouble"] = ALast, ["closePriceInDouble"] = ALast, ["totalVolume"] = 0L };
                }
                q["bidPriceInDouble"] = ABid;
                q["askPriceInDouble"] = AAsk;
                q["lastPriceInDouble"] = ALast;
                q["lastSizeInLong"] = ASize;
                q["highPriceInDouble"] = Math.Max((double)q["highPriceInDouble"], ALast);
                q["lowPriceInDouble"] = Math.Min((double)q["lowPriceInDouble"], ALast);
                q["totalVolume"] = (long)q["totalVolume"] + ASize;
                q["changeInDouble"] = ALast - (double)q["openPriceInDouble"];
                q["percentChange"] = 100 * (ALast - (double)q["openPriceInDouble"]) / (double)q["openPriceInDouble"];
                q["quoteTimeInLong"] = q["tradeTimeInLong"] = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
            }
        }

        public void Dispose()
        {
            _server.Stop();
        }

        /// <summary>
        /// AmeritradeServer port; then lines on standard input: "SYMBOL BID ASK LAST SIZE" (a trade).
        /// </summary>
        public static void Main(string[] AArgs)
        {
            AmeritradeServer server = new AmeritradeServer(int.Parse(AArgs[0]));
            Console.WriteLine($"TD Ameritrade stand-in: ws://127.0.0.1:{AArgs[0]}/ws and http://127.0.0.1:{AArgs[0]}/v1/marketdata/quotes");
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                string[] w = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (w.Length == 5) server.Trade(w[0], double.Parse(w[1]), double.Parse(w[2]), double.Parse(w[3]), long.Parse(w[4]));
                else Console.WriteLine("? SYMBOL BID ASK LAST SIZE");
            }
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
