// Stand-in for Barchart's history web service, on 127.0.0.1 only. It holds the trades fed to it (Feed,
// or lines "SYMBOL PRICE [SIZE [yyyy-MM-ddTHH:mm:ss]]" on standard input when run as its own process)
// and answers the request SSBarChartHistoryClass sends, GET ?apikey&symbol&startDate&type[&interval],
// with the bars it builds from the symbol's trades since startDate:
// {"status":{"code","message"},"results":[{"timestamp","tradingDay","open","high","low","close","volume"}]},
// or with a status alone when it has no bars to give.
// Usable in-process too: using (var server = new Server(port)) { server.Start(); server.Feed("ESZ5", 4500.25, 2, time); }
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;

namespace BarchartHistoryServer
{
    public class Server : IDisposable
    {
        public const int DefaultPort = 7601;

        private class Trade
        {
            public DateTime Time;
            public double Price;
            public long Size;
        }

        private readonly HttpListener _listener = new HttpListener();
        private readonly Dictionary<string, List<Trade>> _trades = new Dictionary<string, List<Trade>>();

        /// <summary>Where the server writes what it takes and answers: standard output unless set.</summary>
        public TextWriter Log = Console.Out;

        public Server(int port = DefaultPort)
        {
            _listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
        }

        public void Start()
        {
            _listener.Start();
            new Thread(Accept) { IsBackground = true }.Start();
            Log.WriteLine("history server on {0}", _listener.Prefixes.First());
        }

        public void Dispose()
        {
            _listener.Close();
        }

        /// <summary>A trade of symbol at price for size, made at time.</summary>
        public void Feed(string symbol, double price, long size, DateTime time)
        {
            lock (_trades)
            {
                if (!_trades.ContainsKey(symbol)) _trades[symbol] = new List<Trade>();
                _trades[symbol].Add(new Trade { Time = time, Price = price, Size = size });
            }
            Log.WriteLine("trade {0} {1} {2} {3:s}", symbol, price, size, time);
        }

        private void Accept()
        {
            try
            {
                while (true)
                {
                    HttpListenerContext context = _listener.GetContext();
                    var q = context.Request.QueryString;
                    string reply = JsonConvert.SerializeObject(History(q["symbol"] ?? "", q["startDate"] ?? "", q["type"], q["interval"]));
                    Log.WriteLine("{0} -> {1}", context.Request.Url.Query, reply.Length > 200 ? reply.Substring(0, 200) + "..." : reply);
                    byte[] data = Encoding.UTF8.GetBytes(reply);
                    context.Response.ContentType = "application/json";
                    context.Response.OutputStream.Write(data, 0, data.Length);
                    context.Response.Close();
                }
            }
            catch (HttpListenerException) { }
            catch (ObjectDisposedException) { }
        }

        /// <summary>The symbol's trades since startDate (yyyyMMdd[HHmm[ss]], empty for all), grouped into bars of the type.</summary>
        private object History(string symbol, string startDate, string type, string interval)
        {
            DateTime start = DateTime.MinValue;
            if (startDate != "" && !DateTime.TryParseExact(startDate, new[] { "yyyyMMdd", "yyyyMMddHHmm", "yyyyMMddHHmmss" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out start))
                return new { status = new { code = 400, message = "Bad Request: startDate " + startDate } };
            // Any other type is a minute bar of interval minutes.
            int minutes = 0;
            if (!new[] { "daily", "weekly", "monthly", "quarterly", "yearly" }.Contains(type) && (!int.TryParse(interval, out minutes) || minutes < 1))
                return new { status = new { code = 400, message = "Bad Request: type " + type + ", interval " + interval } };

            Trade[] trades;
            lock (_trades) trades = _trades.ContainsKey(symbol) ? _trades[symbol].Where(t => t.Time >= start).OrderBy(t => t.Time).ToArray() : new Trade[0];
            if (trades.Length == 0)
                return new { status = new { code = 204, message = "No Content: no trades of " + symbol + " since " + startDate } };

            var bars = trades.GroupBy(t => BarTime(t.Time, type, minutes)).Select(g => new
            {
                timestamp = g.Key,
                tradingDay = g.Key.ToString("yyyy-MM-dd"),
                open = g.First().Price,
                high = g.Max(t => t.Price),
                low = g.Min(t => t.Price),
                close = g.Last().Price,
                volume = g.Sum(t => t.Size)
            });
            return new { status = new { code = 200, message = "Success." }, results = bars.ToArray() };
        }

        /// <summary>The start of the bar of the type (minutes, daily, weekly, monthly, quarterly, yearly) that holds time.</summary>
        private static DateTime BarTime(DateTime time, string type, int minutes)
        {
            switch (type)
            {
                case "daily": return time.Date;
                case "weekly": return time.Date.AddDays(-(int)time.DayOfWeek);
                case "monthly": return new DateTime(time.Year, time.Month, 1);
                case "quarterly": return new DateTime(time.Year, (time.Month - 1) / 3 * 3 + 1, 1);
                case "yearly": return new DateTime(time.Year, 1, 1);
                default: return time.Date.AddMinutes((int)time.TimeOfDay.TotalMinutes / minutes * minutes);
            }
        }

        /// <summary>Runs the server on the port given (else DefaultPort) until standard input ends.</summary>
        public static void Main(string[] args)
        {
            using (Server server = new Server(args.Length > 0 ? int.Parse(args[0]) : DefaultPort))
            {
                server.Start();
                string line;
                while ((line = Console.ReadLine()) != null)
                {
                    string[] f = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    if (f.Length < 2) continue;
                    server.Feed(f[0], double.Parse(f[1], CultureInfo.InvariantCulture), f.Length > 2 ? long.Parse(f[2]) : 1,
                        f.Length > 3 ? DateTime.ParseExact(f[3], "s", CultureInfo.InvariantCulture) : DateTime.Now);
                }
            }
        }
    }
}
