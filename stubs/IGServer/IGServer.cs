// Stand-in for IG's servers, which can't be reached here, on 127.0.0.1: the REST API (POST
// .../session, GET .../prices/<epic>) over HTTP, and the push server that stubs/Lightstreamer talks
// to in tab-separated lines. It signs in the one account it is given, lets in push sessions that
// show the tokens it issued, streams each fed price to the tables holding CHART:<epic>:TICK, and
// answers the price history with bars built from the recorded prices.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace IGServer
{
    /// <summary>
    /// One price fed to the server.
    /// </summary>
    public class Tick
    {
        public DateTime Time;
        public double Bid, Offer, Last;
        public int Size;
    }

    public class IGServer : IDisposable
    {
        private readonly HttpListener _http = new HttpListener();
        private readonly TcpListener _push;
        private readonly int _pushPort;
        private readonly string _identifier, _password, _apiKey;
        private readonly Dictionary<string, string> _tokens = new Dictionary<string, string>();
        private readonly Dictionary<string, List<Tick>> _ticks = new Dictionary<string, List<Tick>>();
        private readonly List<PushSession> _sessions = new List<PushSession>();

        /// <summary>
        /// The push sessions open now.
        /// </summary>
        public int Streams { get { lock (_sessions) return _sessions.Count; } }

        public IGServer(int ARestPort, int APushPort, string AIdentifier, string APassword, string AApiKey)
        {
            _identifier = AIdentifier;
            _password = APassword;
            _apiKey = AApiKey;
            _pushPort = APushPort;
            _http.Prefixes.Add("http://127.0.0.1:" + ARestPort + "/");
            _http.Start();
            _push = new TcpListener(IPAddress.Loopback, APushPort);
            _push.Start();
            new Thread(Serve) { IsBackground = true }.Start();
            new Thread(Accept) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Records a price and sends it, with the day's open, high, low, change and volume, to every
        /// push table holding CHART:epic:TICK.
        /// </summary>
        public void Feed(string AEpic, double ABid, double AOffer, double ALast, int ASize, DateTime ATimeUtc)
        {
            List<Tick> day;
            lock (_ticks)
            {
                if (!_ticks.ContainsKey(AEpic)) _ticks[AEpic] = new List<Tick>();
                _ticks[AEpic].Add(new Tick { Time = ATimeUtc, Bid = ABid, Offer = AOffer, Last = ALast, Size = ASize });
                day = _ticks[AEpic].Where(t => t.Time.Date == ATimeUtc.Date && t.Time <= ATimeUtc).OrderBy(t => t.Time).ToList();
            }
            double open = (day[0].Bid + day[0].Offer) / 2;
            Dictionary<string, string> values = new Dictionary<string, string>
            {
                { "BID", N(ABid) }, { "OFR", N(AOffer) }, { "LTP", N(ALast) }, { "LTV", ASize.ToString() }, { "TTV", day.Sum(t => t.Size).ToString() },
                { "UTM", ((long)(ATimeUtc - new DateTime(1970, 1, 1)).TotalMilliseconds).ToString() }, { "DAY_OPEN_MID", N(open) },
                { "DAY_NET_CHG_MID", N((ABid + AOffer) / 2 - open) }, { "DAY_HIGH", N(day.Max(t => (t.Bid + t.Offer) / 2)) }, { "DAY_LOW", N(day.Min(t => (t.Bid + t.Offer) / 2)) }
            };
            string item = "CHART:" + AEpic + ":TICK";
            lock (_sessions)
            {
                foreach (PushSession session in _sessions)
                {
                    foreach (KeyValuePair<string, string[][]> table in session.Tables)
                    {
                        int position = Array.IndexOf(table.Value[0], item) + 1;
                        if (position > 0) session.Send(new[] { "U", table.Key, position.ToString(), item }.Concat(table.Value[1].Where(values.ContainsKey).Select(f => f + "=" + values[f])).ToArray());
                    }
                }
            }
        }

        private static string N(double AValue)
        {
            return Math.Round(AValue, 6).ToString(CultureInfo.InvariantCulture);
        }

        private void Serve()
        {
            try
            {
                while (true)
                {
                    HttpListenerContext context = _http.GetContext();
                    int status = 200;
                    string body;
                    try
                    {
                        body = Answer(context.Request, context.Response, ref status);
                    }
                    catch (Exception e)
                    {
                        status = 400;
                        body = JsonConvert.SerializeObject(new { errorCode = e.Message });
                    }
                    byte[] data = Encoding.UTF8.GetBytes(body);
                    context.Response.StatusCode = status;
                    context.Response.ContentType = "application/json; charset=UTF-8";
                    context.Response.OutputStream.Write(data, 0, data.Length);
                    context.Response.Close();
                }
            }
            catch (HttpListenerException) { }
            catch (ObjectDisposedException) { }
            catch (InvalidOperationException) { }
        }

        private string Answer(HttpListenerRequest ARequest, HttpListenerResponse AResponse, ref int AStatus)
        {
            string path = ARequest.Url.AbsolutePath;
            // Any POST whose path ends in /session signs in here, whatever its Version header. The
            // body holds only lightstreamerEndpoint, while IG's own login answer also carries the
            // account details (accounts, current account id, client id, currency and so on) beside
            // the CST and X-SECURITY-TOKEN headers.
            if (ARequest.HttpMethod == "POST" && path.EndsWith("/session"))
            {
                JObject login = JObject.Parse(new StreamReader(ARequest.InputStream).ReadToEnd());
                if ((string)login["identifier"] != _identifier || (string)login["password"] != _password || ARequest.Headers["X-IG-API-KEY"] != _apiKey)
                {
                    AStatus = 401;
                    return JsonConvert.SerializeObject(new { errorCode = "error.security.invalid-details" });
                }
                string cst = Guid.NewGuid().ToString("N"), token = Guid.NewGuid().ToString("N");
                lock (_tokens) _tokens[cst] = token;
                AResponse.AddHeader("CST", cst);
                AResponse.AddHeader("X-SECURITY-TOKEN", token);
                return JsonConvert.SerializeObject(new { lightstreamerEndpoint = "http://127.0.0.1:" + _pushPort });
            }
            if (ARequest.HttpMethod == "GET" && path.Contains("/prices/"))
            {
                if (!Issued(ARequest.Headers["CST"], ARequest.Headers["X-SECURITY-TOKEN"]))
                {
                    AStatus = 401;
                    return JsonConvert.SerializeObject(new { errorCode = "error.security.client-token-invalid" });
                }
                // IG's price history answer also carries instrumentType and a metadata object with
                // the allowance and page data, and each of its bars has a lastTradedPrice. This
                // stub answers with only the prices array and the fields built in Prices.
                return JsonConvert.SerializeObject(new { prices = Prices(path.Substring(path.LastIndexOf('/') + 1), ARequest.QueryString) });
            }
            AStatus = 404;
            return JsonConvert.SerializeObject(new { errorCode = "error.not-found" });
        }

        private bool Issued(string ACst, string AToken)
        {
            string token;
            // Tokens issued here never expire and are never removed, and signing in again adds a
            // new pair without dropping the old ones, whereas IG's session tokens expire.
            lock (_tokens) return ACst != null && _tokens.TryGetValue(ACst, out token) && token == AToken;
        }

        /// <summary>
        /// The bars of the epic's prices at the resolution (SECOND, MINUTE, HOUR, DAY, WEEK or MONTH,
        /// with "_n" for n of them) that start from "from" to "to" (UTC), at most pageSize.
        /// </summary>
        private IEnumerable<object> Prices(string AEpic, System.Collections.Specialized.NameValueCollection AQuery)
        {
            string[] resolution = (AQuery["resolution"] ?? "").Split('_');
            // Any count after the underscore is taken here, such as MINUTE_7, while IG accepts
            // only a fixed set: MINUTE_2, MINUTE_3, MINUTE_5, MINUTE_10, MINUTE_15, MINUTE_30,
            // HOUR_2, HOUR_3 and HOUR_4.
            int count = resolution.Length > 1 ? int.Parse(resolution[1]) : 1;
            long unit;
            Dictionary<string, long> units = new Dictionary<string, long> { { "SECOND", TimeSpan.TicksPerSecond }, { "MINUTE", TimeSpan.TicksPerMinute }, { "HOUR", TimeSpan.TicksPerHour },
                { "DAY", TimeSpan.TicksPerDay }, { "WEEK", 7 * TimeSpan.TicksPerDay }, { "MONTH", 0 } };
            if (!units.TryGetValue(resolution[0], out unit)) throw new ArgumentException("validation.invalid.resolution");
            DateTimeStyles utc = DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal;
            DateTime from = DateTime.Parse(AQuery["from"], CultureInfo.InvariantCulture, utc), to = DateTime.Parse(AQuery["to"], CultureInfo.InvariantCulture, utc);
            int pageSize = int.Parse(AQuery["pageSize"] ?? "20");
            List<Tick> ticks;
            lock (_ticks) ticks = _ticks.ContainsKey(AEpic) ? _ticks[AEpic].OrderBy(t => t.Time).ToList() : new List<Tick>();
            Func<DateTime, DateTime> start = t =>
            {
                if (unit > 0) return new DateTime(t.Ticks - t.Ticks % (unit * count));
                int month = t.Year * 12 + t.Month - 1;
                month -= month % count;
                return new DateTime(month / 12, month % 12 + 1, 1);
            };
            return ticks.GroupBy(t => start(t.Time)).Where(g => g.Key >= from && g.Key <= to).Take(pageSize).Select(g => new
            {
                snapshotTime = g.Key.ToString("yyyy/MM/dd HH:mm:ss"),
                snapshotTimeUTC = g.Key.ToString("yyyy-MM-ddTHH:mm:ss"),
                openPrice = new { bid = g.First().Bid, ask = g.First().Offer },
                highPrice = new { bid = g.Max(t => t.Bid), ask = g.Max(t => t.Offer) },
                lowPrice = new { bid = g.Min(t => t.Bid), ask = g.Min(t => t.Offer) },
                closePrice = new { bid = g.Last().Bid, ask = g.Last().Offer },
                lastTradedVolume = g.Sum(t => t.Size)
            }).ToList();
        }

        private void Accept()
        {
            try
            {
                while (true)
                {
                    PushSession session = new PushSession(this, _push.AcceptTcpClient());
                    new Thread(session.Run) { IsBackground = true }.Start();
                }
            }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
        }

        public void Dispose()
        {
            _http.Close();
            _push.Stop();
            lock (_sessions)
            {
                foreach (PushSession session in _sessions) session.Close();
                _sessions.Clear();
            }
        }

        /// <summary>
        /// One push connection: "CONNECT user CST-x|XST-y adapter", answered OK or ERROR, then
        /// "SUBSCRIBE table mode items fields snapshot" lines.
        /// </summary>
        private class PushSession
        {
            private readonly IGServer _server;
            private readonly TcpClient _tcp;
            private readonly StreamWriter _writer;
            public readonly Dictionary<string, string[][]> Tables = new Dictionary<string, string[][]>();

            public PushSession(IGServer AServer, TcpClient ATcp)
            {
                _server = AServer;
                _tcp = ATcp;
                _writer = new StreamWriter(ATcp.GetStream()) { AutoFlush = true, NewLine = "\n" };
            }

            public void Send(params string[] AFields)
            {
                try
                {
                    lock (_writer) _writer.WriteLine(string.Join("\t", AFields));
                }
                catch (IOException) { }
                catch (ObjectDisposedException) { }
            }

            public void Close()
            {
                _tcp.Close();
            }

            public void Run()
            {
                try
                {
                    StreamReader reader = new StreamReader(_tcp.GetStream());
                    string[] login = (reader.ReadLine() ?? "").Split('\t');
                    string[] tokens = login.Length > 2 ? login[2].Split('|') : new string[0];
                    if (tokens.Length != 2 || login[0] != "CONNECT" || login[1] != _server._identifier || !tokens[0].StartsWith("CST-") || !tokens[1].StartsWith("XST-")
                        || !_server.Issued(tokens[0].Substring(4), tokens[1].Substring(4)))
                    {
                        Send("ERROR", "Invalid session tokens");
                        _tcp.Close();
                        return;
                    }
                    lock (_server._sessions) _server._sessions.Add(this);
                    Send("OK", _server.Streams.ToString());
                    string text;
                    while ((text = reader.ReadLine()) != null)
                    {
                        string[] f = text.Split('\t');
                        if (f[0] == "SUBSCRIBE") lock (_server._sessions) Tables[f[1]] = new[] { f[3].Split(','), f[4].Split(',') };
                    }
                }
                catch (IOException) { }
                catch (ObjectDisposedException) { }
                lock (_server._sessions) _server._sessions.Remove(this);
                _tcp.Close();
            }
        }
    }
}
