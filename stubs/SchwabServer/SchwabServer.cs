// Stand-in for Schwab's API servers, which can't be had here: one HTTP server on 127.0.0.1 for the
// sign-in (/v1/oauth/authorize signs the registered app's user in at once and redirects with a new
// code), the token (/v1/oauth/token trades that code for an access token), the user preferences
// (/trader/v1/userPreference, the accounts it holds) and the price history
// (/marketdata/v1/pricehistory, candles computed from the minute bars it holds). The last two want a
// token it gave out.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Web;
using Newtonsoft.Json;

namespace Stubs.Schwab
{
    public class SchwabServer : IDisposable
    {
        private class Bar { public DateTime Time; public double Open, High, Low, Close; public long Volume; }

        private readonly HttpListener _listener = new HttpListener();
        private readonly string _clientId, _secret;
        private readonly Dictionary<string, string> _codes = new Dictionary<string, string>();
        private readonly HashSet<string> _tokens = new HashSet<string>();
        private readonly List<string> _accounts = new List<string>();
        private readonly Dictionary<string, List<Bar>> _bars = new Dictionary<string, List<Bar>>();

        public SchwabServer(int APort, string AClientId, string ASecret)
        {
            _clientId = AClientId;
            _secret = ASecret;
            _listener.Prefixes.Add($"http://127.0.0.1:{APort}/");
            _listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void AddAccount(string AAccountNumber)
        {
            lock (this) _accounts.Add(AAccountNumber);
        }

        /// <summary>
        /// A one-minute bar that starts at ATime (UTC).
        /// </summary>
        public void AddBar(string ASymbol, DateTime ATime, double AOpen, double AHigh, double ALow, double AClose, long AVolume)
        {
            lock (this)
            {
                if (!_bars.ContainsKey(ASymbol)) _bars[ASymbol] = new List<Bar>();
                _bars[ASymbol].Add(new Bar { Time = ATime, Open = AOpen, High = AHigh, Low = ALow, Close = AClose, Volume = AVolume });
            }
        }

        private void Serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try { context = _listener.GetContext(); } catch { return; }
                try
                {
                    lock (this) Handle(context.Request, context.Response);
                }
                catch (Exception E)
                {
                    Reply(context.Response, 500, E.Message);
                }
            }
        }

        private static void Reply(HttpListenerResponse AResponse, int AStatus, object ABody)
        {
            byte[] data = Encoding.UTF8.GetBytes(ABody as string ?? JsonConvert.SerializeObject(ABody));
            AResponse.StatusCode = AStatus;
            AResponse.ContentType = ABody is string ? "text/plain" : "application/json";
            AResponse.OutputStream.Write(data, 0, data.Length);
            AResponse.Close();
        }

        private void Handle(HttpListenerRequest ARequest, HttpListenerResponse AResponse)
        {
            var query = ARequest.QueryString;
            string authorization = ARequest.Headers["Authorization"] ?? string.Empty;
            switch (ARequest.Url.AbsolutePath)
            {
                case "/v1/oauth/authorize":
                    if (query["client_id"] != _clientId || string.IsNullOrEmpty(query["redirect_uri"]))
                    {
                        Reply(AResponse, 400, "Unknown client_id or no redirect_uri");
                        return;
                    }
                    string code = Guid.NewGuid().ToString("N") + "@";
                    _codes[code] = query["redirect_uri"];
                    AResponse.Redirect(query["redirect_uri"] + "?code=" + Uri.EscapeDataString(code) + "&session=" + Guid.NewGuid());
                    AResponse.Close();
                    return;
                case "/v1/oauth/token":
                    var form = HttpUtility.ParseQueryString(new StreamReader(ARequest.InputStream).ReadToEnd());
                    string client = "Basic " + Convert.ToBase64String(Encoding.ASCII.GetBytes($"{_clientId}:{_secret}"));
                    if (authorization != client)
                    {
                        Reply(AResponse, 401, new { error = "invalid_client" });
                        return;
                    }
                    // Only the authorization_code grant is taken here: a refresh_token grant,
                    // which Schwab accepts, gets invalid_grant, and the refresh token sent in the
                    // reply is never stored.
                    if (form["grant_type"] != "authorization_code" || form["code"] == null
                        || !_codes.TryGetValue(form["code"], out string redirectUri) || redirectUri != form["redirect_uri"])
                    {
                        Reply(AResponse, 400, new { error = "invalid_grant" });
                        return;
                    }
                    _codes.Remove(form["code"]);
                    string token = Guid.NewGuid().ToString("N");
                    // Tokens here never expire and stay valid until the server stops, though the
                    // reply gives expires_in as 1800 seconds.
                    _tokens.Add(token);
                    Reply(AResponse, 200, new { expires_in = 1800, token_type = "Bearer", scope = "api", refresh_token = Guid.NewGuid().ToString("N"), access_token = token });
                    return;
            }

            if (!authorization.StartsWith("Bearer ") || !_tokens.Contains(authorization.Substring(7)))
            {
                Reply(AResponse, 401, new { message = "Client not authorized" });
                return;
            }
            switch (ARequest.Url.AbsolutePath)
            {
                case "/trader/v1/userPreference":
                    // Schwab's streamerInfo also holds the streamer socket URL and the client
                    // customer id, channel and function id, while here it holds only the
                    // correlation id, set to the access token.
                    Reply(AResponse, 200, new
                    {
                        accounts = _accounts.Select((a, i) => new { accountNumber = a, primaryAccount = i == 0, type = "BROKERAGE", displayAcctId = "..." + a.Substring(Math.Max(0, a.Length - 3)) }),
                        streamerInfo = new[] { new { schwabClientCorrelId = authorization.Substring(7) } }
                    });
                    return;
                case "/marketdata/v1/pricehistory":
                    Reply(AResponse, 200, GetPriceHistory(query));
                    return;
            }
            Reply(AResponse, 404, "Not found");
        }

        /// <summary>
        /// The symbol's minute bars from startDate to endDate (epoch ms; without them, the period
        /// of periodType before the last bar), merged into candles of the frequency asked for.
        /// </summary>
        private object GetPriceHistory(System.Collections.Specialized.NameValueCollection AQuery)
        {
            string symbol = AQuery["symbol"] ?? string.Empty;
            List<Bar> bars = _bars.ContainsKey(symbol) ? _bars[symbol] : new List<Bar>();
            DateTime end = AQuery["endDate"] != null ? FromMs(AQuery["endDate"]) : bars.Select(b => b.Time).DefaultIfEmpty(DateTime.UtcNow).Max();
            int period = int.TryParse(AQuery["period"], out int p) ? p : 1;
            DateTime start = DateTime.MinValue;
            if (AQuery["startDate"] != null) start = FromMs(AQuery["startDate"]);
            else if (AQuery["periodType"] == "day") start = end.AddDays(-period);
            else if (AQuery["periodType"] == "month") start = end.AddMonths(-period);
            else if (AQuery["periodType"] == "year") start = end.AddYears(-period);
            else if (AQuery["periodType"] == "ytd") start = new DateTime(end.Year, 1, 1, 0, 0, 0, DateTimeKind.Utc);

            int frequency = int.TryParse(AQuery["frequency"], out int f) && f > 0 ? f : 1;
            Func<DateTime, DateTime> bucket;
            switch (AQuery["frequencyType"])
            {
                case "daily": bucket = t => t.Date; break;
                case "weekly": bucket = t => t.Date.AddDays(-(int)t.DayOfWeek); break;
                case "monthly": bucket = t => new DateTime(t.Year, t.Month, 1); break;
                // Any positive minute count is taken as the frequency here, while Schwab allows
                // only a fixed set of minute frequencies.
                default: bucket = t => new DateTime(t.Ticks - t.Ticks % (TimeSpan.TicksPerMinute * frequency)); break;
            }

            var candles = bars.Where(b => b.Time >= start && b.Time <= end).OrderBy(b => b.Time).GroupBy(b => bucket(b.Time)).Select(g => new
            {
                open = g.First().Open,
                high = g.Max(b => b.High),
                low = g.Min(b => b.Low),
                close = g.Last().Close,
                volume = g.Sum(b => b.Volume),
                datetime = (long)(DateTime.SpecifyKind(g.Key, DateTimeKind.Utc) - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalMilliseconds
            }).ToArray();
            return new { symbol, empty = candles.Length == 0, candles };
        }

        private static DateTime FromMs(string AMilliseconds)
        {
            return DateTimeOffset.FromUnixTimeMilliseconds(long.Parse(AMilliseconds)).UtcDateTime;
        }

        public void Dispose()
        {
            _listener.Close();
        }

        /// <summary>
        /// SchwabServer port client_id client_secret; then lines on standard input:
        /// "account NUMBER" or "bar SYMBOL yyyy-MM-ddTHH:mm:ssZ OPEN HIGH LOW CLOSE VOLUME".
        /// </summary>
        public static void Main(string[] AArgs)
        {
            SchwabServer server = new SchwabServer(int.Parse(AArgs[0]), AArgs[1], AArgs[2]);
            Console.WriteLine($"Schwab stand-in on http://127.0.0.1:{AArgs[0]}");
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                string[] w = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (w.Length == 2 && w[0] == "account") server.AddAccount(w[1]);
                else if (w.Length == 8 && w[0] == "bar")
                {
                    server.AddBar(w[1], DateTime.Parse(w[2], null, System.Globalization.DateTimeStyles.AdjustToUniversal),
                        double.Parse(w[3]), double.Parse(w[4]), double.Parse(w[5]), double.Parse(w[6]), long.Parse(w[7]));
                }
                else Console.WriteLine("? account NUMBER | bar SYMBOL TIME OPEN HIGH LOW CLOSE VOLUME");
            }
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
