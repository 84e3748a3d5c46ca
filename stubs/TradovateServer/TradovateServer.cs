// Stand-in for Tradovate's servers, which can't be reached here: the access-token endpoint
// (POST /v1/auth/accesstokenrequest) and the market-data websocket (/v1/websocket), both on one
// port of 127.0.0.1. It issues a token for the one account it is given, authorizes sockets that
// show an issued token, and answers md/subscribeQuote and md/getChart from the prices fed to it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using WebSocketSharp;
using WebSocketSharp.Server;

namespace Stubs.Tradovate
{
    /// <summary>
    /// One price fed to the server: a trade and the book at that time.
    /// </summary>
    public class Tick
    {
        public DateTime Time;
        public double Price, Bid, Ask;
        public int Size;
        public bool Up;
    }

    public class TradovateServer : IDisposable
    {
        private readonly HttpServer _http;
        private readonly string _name, _password;
        private readonly HashSet<string> _tokens = new HashSet<string>();
        private readonly Dictionary<string, List<Tick>> _ticks = new Dictionary<string, List<Tick>>();
        private int _nextId = 0;

        /// <summary>
        /// Every request the sockets sent, as "endpoint id".
        /// </summary>
        public List<string> Requests { get; } = new List<string>();
        public Action<string> Log { get; set; } = s => { };

        public TradovateServer(int APort, string AName, string APassword)
        {
            _name = AName;
            _password = APassword;
            _http = new HttpServer(IPAddress.Loopback, APort);
            _http.OnPost += TokenRequest;
            _http.AddWebSocketService("/v1/websocket", () => new MarketDataSession(this));
            _http.Start();
        }

        public int Sessions => _http.WebSocketServices["/v1/websocket"].Sessions.Count;

        public int NextId() => System.Threading.Interlocked.Increment(ref _nextId);

        /// <summary>
        /// Every issued token stays valid for the server's whole life, whatever the reply's
        /// expirationTime says; Tradovate's own tokens stop working once they expire.
        /// </summary>
        public bool IsToken(string AToken)
        {
            lock (_tokens) return _tokens.Contains(AToken);
        }

        private void TokenRequest(object sender, HttpRequestEventArgs e)
        {
            JObject body = JObject.Parse(new StreamReader(e.Request.InputStream).ReadToEnd());
            object reply = new { errorText = "Incorrect username or password" };
            e.Response.StatusCode = 401;
            if (e.Request.Url.AbsolutePath == "/v1/auth/accesstokenrequest" && (string)body["name"] == _name && (string)body["password"] == _password)
            {
                string token = Guid.NewGuid().ToString("N");
                lock (_tokens) _tokens.Add(token);
                reply = new { accessToken = token, mdAccessToken = token, expirationTime = DateTime.UtcNow.AddMinutes(80), userStatus = "Active", name = _name };
                e.Response.StatusCode = 200;
            }
            Log($"POST {e.Request.Url.AbsolutePath} name={body["name"]}: {e.Response.StatusCode}");
            e.Response.ContentType = "application/json";
            byte[] data = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(reply));
            e.Response.ContentLength64 = data.Length;
            e.Response.OutputStream.Write(data, 0, data.Length);
        }

        /// <summary>
        /// Records a trade at ATime and sends the symbol's quote to every socket subscribed to it.
        /// </summary>
        public void Feed(string ASymbol, double APrice, int ASize, double ABid, double AAsk, DateTime ATime)
        {
            lock (_ticks)
            {
                if (!_ticks.TryGetValue(ASymbol, out List<Tick> ticks)) _ticks[ASymbol] = ticks = new List<Tick>();
                ticks.Add(new Tick { Time = ATime, Price = APrice, Size = ASize, Bid = ABid, Ask = AAsk, Up = ticks.Count == 0 || APrice >= ticks.Last().Price });
            }
            foreach (MarketDataSession session in _http.WebSocketServices["/v1/websocket"].Sessions.Sessions.OfType<MarketDataSession>())
            {
                session.SendQuote(ASymbol);
            }
        }

        private List<Tick> Ticks(string ASymbol)
        {
            lock (_ticks) return _ticks.TryGetValue(ASymbol, out List<Tick> ticks) ? ticks.ToList() : new List<Tick>();
        }

        /// <summary>
        /// The md event for a symbol's session so far, null before its first price.
        /// </summary>
        public object Quote(string ASymbol, long ASubscriptionId)
        {
            List<Tick> ticks = Ticks(ASymbol);
            if (ticks.Count == 0) return null;
            Tick last = ticks.Last();
            var entries = new
            {
                Bid = new { price = last.Bid },
                Offer = new { price = last.Ask },
                Trade = new { price = last.Price, size = last.Size },
                OpeningPrice = new { price = ticks[0].Price },
                HighPrice = new { price = ticks.Max(t => t.Price) },
                LowPrice = new { price = ticks.Min(t => t.Price) },
                SettlementPrice = new { price = 0.0 },
                TotalTradeVolume = new { size = ticks.Sum(t => t.Size) },
            };
            // contractId comes from the symbol's hash and SettlementPrice is always 0, unlike
            // Tradovate, which sends ids from its contract list and the real settlement price.
            return new { e = "md", d = new { quotes = new[] { new { id = ASubscriptionId, timestamp = last.Time, contractId = ASymbol.GetHashCode() & 0xFFFFFF, entries } } } };
        }

        /// <summary>
        /// The chart event: bars of elementSize minutes over the ticks from asFarAsTimestamp up to
        /// closestTimestamp.
        /// </summary>
        public object Chart(JObject ARequest, int AChartId)
        {
            DateTimeStyles utc = DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal;
            DateTime from = DateTime.Parse((string)ARequest["timeRange"]["asFarAsTimestamp"], CultureInfo.InvariantCulture, utc);
            DateTime to = DateTime.Parse((string)ARequest["timeRange"]["closestTimestamp"], CultureInfo.InvariantCulture, utc);
            long size = TimeSpan.TicksPerMinute * Math.Max(1, (int)ARequest["chartDescription"]["elementSize"]);
            var bars = Ticks((string)ARequest["symbol"]).Where(t => t.Time >= from && t.Time < to)
                .GroupBy(t => new DateTime(t.Time.Ticks - t.Time.Ticks % size, DateTimeKind.Utc))
                .Select(g => new
                {
                    timestamp = g.Key,
                    open = g.First().Price,
                    high = g.Max(t => t.Price),
                    low = g.Min(t => t.Price),
                    close = g.Last().Price,
                    upVolume = g.Where(t => t.Up).Sum(t => t.Size),
                    downVolume = g.Where(t => !t.Up).Sum(t => t.Size),
                    upTicks = g.Count(t => t.Up),
                    downTicks = g.Count(t => !t.Up),
                });
            return new { e = "chart", d = new { charts = new[] { new { id = AChartId, bars } } } };
        }

        public void Dispose()
        {
            _http.Stop();
        }
    }

    /// <summary>
    /// One market-data socket. Frames out: "o" on open, "h" for each "[]" heartbeat, and
    /// "a[...]" holding one or more JSON messages. Requests in: "endpoint\nid\n\nbody".
    /// </summary>
    public class MarketDataSession : WebSocketBehavior
    {
        private readonly TradovateServer _server;
        private readonly Dictionary<string, long> _subscriptions = new Dictionary<string, long>();
        private bool _authorized;

        public MarketDataSession(TradovateServer AServer)
        {
            _server = AServer;
        }

        protected override void OnOpen()
        {
            Send("o");
        }

        private void SendMessages(params object[] AMessages)
        {
            Send("a" + JsonConvert.SerializeObject(AMessages.Where(m => m != null)));
        }

        public void SendQuote(string ASymbol)
        {
            long id;
            lock (_subscriptions) if (!_subscriptions.TryGetValue(ASymbol, out id)) return;
            SendMessages(_server.Quote(ASymbol, id));
        }

        protected override void OnMessage(MessageEventArgs e)
        {
            if (e.Data == "[]")
            {
                Send("h");
                return;
            }
            string[] parts = e.Data.Split(new[] { '\n' }, 4);
            int id = int.Parse(parts[1]);
            string body = parts.Length > 3 ? parts[3].Trim() : string.Empty;
            lock (_server.Requests) _server.Requests.Add($"{parts[0]} {id}");
            _server.Log($"socket: {parts[0]} {id} {body}");
            if (parts[0] == "authorize")
            {
                _authorized = _server.IsToken(body);
            }
            if (!_authorized)
            {
                SendMessages(new { s = 401, i = id, d = "Access is denied" });
                return;
            }
            switch (parts[0])
            {
                case "authorize":
                    SendMessages(new { s = 200, i = id });
                    break;
                case "md/subscribeQuote":
                    string symbol = (string)JObject.Parse(body)["symbol"];
                    long subscriptionId = _server.NextId();
                    lock (_subscriptions) _subscriptions[symbol] = subscriptionId;
                    SendMessages(new { s = 200, i = id, d = new { mode = "RealTime", subscriptionId } }, _server.Quote(symbol, subscriptionId));
                    break;
                case "md/getChart":
                    int chartId = _server.NextId();
                    SendMessages(new { s = 200, i = id, d = new { historicalId = chartId, realtimeId = chartId } }, _server.Chart(JObject.Parse(body), chartId));
                    break;
                default:
                    SendMessages(new { s = 404, i = id, d = "Unknown operation: " + parts[0] });
                    break;
            }
        }
    }
}
