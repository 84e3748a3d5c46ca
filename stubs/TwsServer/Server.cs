// Stand-in for the InteractiveBrokers trading program (TWS or IB Gateway), the host program that the
// TWS API connects to, on 127.0.0.1 only. It answers the part of the TWS socket protocol that
// stubs/CSharpAPI speaks (server version 151): the handshake, startApi (-> nextValidId), reqMktData
// (-> the symbol's open, high, low, last with its size and volume at once, then a tick for each trade
// fed, until cancelMktData) and reqHistoricalData (-> bars of the requested size built from the trades
// fed within the requested duration, or error 162 when there are none). Prices are fed with Feed, or
// as lines "SYMBOL PRICE [SIZE]" on standard input when run as its own process: TwsServer [port]
// (7497 by default).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace TwsServer
{
    public class Server : IDisposable
    {
        private class Trade
        {
            public DateTime Time;
            public double Price;
            public int Size;
        }

        private class Subscription
        {
            public Stream Stream;
            public int TickerId;
            public string Symbol;
        }

        private readonly TcpListener _listener;
        private readonly Dictionary<string, List<Trade>> _trades = new Dictionary<string, List<Trade>>();
        private readonly List<Subscription> _subscriptions = new List<Subscription>();

        public Server(int APort)
        {
            _listener = new TcpListener(IPAddress.Loopback, APort);
        }

        public static void Main(string[] args)
        {
            using (Server server = new Server(args.Length > 0 ? int.Parse(args[0]) : 7497))
            {
                server.Start();
                Console.WriteLine("TWS stand-in on 127.0.0.1:" + (args.Length > 0 ? args[0] : "7497") + "; feed lines: SYMBOL PRICE [SIZE]");
                for (string line; (line = Console.ReadLine()) != null;)
                {
                    string[] parts = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    if (parts.Length >= 2) server.Feed(parts[0], double.Parse(parts[1], CultureInfo.InvariantCulture), parts.Length > 2 ? int.Parse(parts[2]) : 1);
                }
            }
        }

        public void Start()
        {
            _listener.Start();
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        TcpClient client = _listener.AcceptTcpClient();
                        new Thread(() => Serve(client)) { IsBackground = true }.Start();
                    }
                }
                catch { }
            }) { IsBackground = true }.Start();
        }

        /// <summary>A trade now: every subscriber of the symbol gets its last price and size, volume, and any new open, high or low.</summary>
        public void Feed(string ASymbol, double APrice, int ASize)
        {
            lock (_trades)
            {
                if (!_trades.ContainsKey(ASymbol)) _trades[ASymbol] = new List<Trade>();
                List<Trade> trades = _trades[ASymbol];
                bool first = trades.Count == 0;
                bool high = first || APrice > trades.Max(t => t.Price), low = first || APrice < trades.Min(t => t.Price);
                trades.Add(new Trade { Time = DateTime.UtcNow, Price = APrice, Size = ASize });
                foreach (Subscription s in _subscriptions.Where(s => s.Symbol == ASymbol).ToList())
                {
                    if (first) Send(s.Stream, 1, 6, s.TickerId, 14, APrice, 0, 0);
                    if (high) Send(s.Stream, 1, 6, s.TickerId, 6, APrice, 0, 0);
                    if (low) Send(s.Stream, 1, 6, s.TickerId, 7, APrice, 0, 0);
                    Send(s.Stream, 1, 6, s.TickerId, 4, APrice, ASize, 0);
                    Send(s.Stream, 2, 6, s.TickerId, 8, trades.Sum(t => t.Size));
                }
            }
        }

        private void Serve(TcpClient AClient)
        {
            using (AClient)
            {
                Stream stream = AClient.GetStream();
                try
                {
                    if (Encoding.ASCII.GetString(ReadBytes(stream, 4)) != "API\0") return;
                    // "v100..151": the client's range of versions; the answer is the highest both speak.
                    string range = Read(stream)[0];
                    int version = Math.Min(151, int.Parse(range.Substring(range.IndexOf("..") + 2)));
                    Send(stream, version, DateTime.Now.ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture));
                    while (true)
                    {
                        string[] f = Read(stream);
                        switch (f[0])
                        {
                            case "71": Send(stream, 9, 1, 1); break;
                            // reqMktData: id, version, tickerId, conId, symbol, ...
                            case "1": Subscribe(stream, int.Parse(f[2]), f[4]); break;
                            // cancelMktData: id, version, tickerId
                            case "2": lock (_trades) _subscriptions.RemoveAll(s => s.Stream == stream && s.TickerId == int.Parse(f[2])); break;
                            // reqHistoricalData: id, tickerId, conId, symbol, ..., includeExpired, end, bar size, duration, useRTH, whatToShow, formatDate
                            case "20": History(stream, int.Parse(f[1]), f[3], f[16], f[17], f[20]); break;
                        }
                    }
                }
                catch (Exception) { }
                finally
                {
                    lock (_trades) _subscriptions.RemoveAll(s => s.Stream == stream);
                }
            }
        }

        private void Subscribe(Stream AStream, int ATickerId, string ASymbol)
        {
            lock (_trades)
            {
                _subscriptions.Add(new Subscription { Stream = AStream, TickerId = ATickerId, Symbol = ASymbol });
                if (!_trades.ContainsKey(ASymbol)) return;
                List<Trade> trades = _trades[ASymbol];
                Send(AStream, 1, 6, ATickerId, 14, trades[0].Price, 0, 0);
                Send(AStream, 1, 6, ATickerId, 6, trades.Max(t => t.Price), 0, 0);
                Send(AStream, 1, 6, ATickerId, 7, trades.Min(t => t.Price), 0, 0);
                Send(AStream, 1, 6, ATickerId, 4, trades.Last().Price, trades.Last().Size, 0);
                Send(AStream, 2, 6, ATickerId, 8, trades.Sum(t => t.Size));
            }
        }

        /// <summary>Bars start on whole multiples of the bar size; times are epoch seconds (formatDate 2) or yyyyMMdd for day bars and longer.</summary>
        private void History(Stream AStream, int ATickerId, string ASymbol, string ABarSize, string ADuration, string AFormatDate)
        {
            long size = Seconds(ABarSize, new Dictionary<string, long> { { "sec", 1 }, { "min", 60 }, { "hour", 3600 }, { "day", 86400 }, { "week", 604800 }, { "month", 2592000 } });
            DateTime from = DateTime.UtcNow.AddSeconds(-Seconds(ADuration, new Dictionary<string, long> { { "S", 1 }, { "D", 86400 }, { "W", 604800 }, { "M", 2592000 }, { "Y", 31536000 } }));
            List<object> fields = new List<object>();
            lock (_trades)
            {
                List<Trade> trades = _trades.ContainsKey(ASymbol) ? _trades[ASymbol].Where(t => t.Time >= from).ToList() : new List<Trade>();
                if (trades.Count == 0)
                {
                    Send(AStream, 4, 2, ATickerId, 162, "Historical Market Data Service error message:HMDS query returned no data: " + ASymbol);
                    return;
                }
                var bars = trades.GroupBy(t => (long)(t.Time - new DateTime(1970, 1, 1)).TotalSeconds / size * size).ToList();
                fields.AddRange(new object[] { 17, ATickerId, Time(from, size, AFormatDate), Time(DateTime.UtcNow, size, AFormatDate), bars.Count });
                foreach (var bar in bars)
                {
                    List<Trade> t = bar.ToList();
                    long volume = t.Sum(x => x.Size);
                    fields.AddRange(new object[] { Time(new DateTime(1970, 1, 1).AddSeconds(bar.Key), size, AFormatDate), t[0].Price, t.Max(x => x.Price), t.Min(x => x.Price), t.Last().Price, volume, t.Sum(x => x.Price * x.Size) / volume, t.Count });
                }
            }
            Send(AStream, fields.ToArray());
        }

        /// <summary>"5 mins" or "2 D": the number times the seconds of the first unit its text starts with.</summary>
        private static long Seconds(string AText, Dictionary<string, long> AUnits)
        {
            string[] parts = AText.Split(' ');
            return long.Parse(parts[0]) * AUnits.First(u => parts[1].StartsWith(u.Key)).Value;
        }

        private static string Time(DateTime AUtc, long ABarSize, string AFormatDate)
        {
            if (ABarSize >= 86400) return AUtc.ToString("yyyyMMdd", CultureInfo.InvariantCulture);
            if (AFormatDate == "2") return ((long)(AUtc - new DateTime(1970, 1, 1)).TotalSeconds).ToString();
            return AUtc.ToLocalTime().ToString("yyyyMMdd  HH:mm:ss", CultureInfo.InvariantCulture);
        }

        private static void Send(Stream AStream, params object[] AFields)
        {
            byte[] body = Encoding.UTF8.GetBytes(string.Concat(AFields.Select(f => Convert.ToString(f, CultureInfo.InvariantCulture) + "\0")));
            byte[] size = BitConverter.GetBytes(IPAddress.HostToNetworkOrder(body.Length));
            lock (AStream)
            {
                AStream.Write(size, 0, 4);
                AStream.Write(body, 0, body.Length);
            }
        }

        private static string[] Read(Stream AStream)
        {
            int length = IPAddress.NetworkToHostOrder(BitConverter.ToInt32(ReadBytes(AStream, 4), 0));
            return Encoding.UTF8.GetString(ReadBytes(AStream, length)).TrimEnd('\0').Split('\0');
        }

        private static byte[] ReadBytes(Stream AStream, int ACount)
        {
            byte[] data = new byte[ACount];
            for (int read = 0, n; read < ACount; read += n)
            {
                if ((n = AStream.Read(data, read, ACount - read)) <= 0) throw new EndOfStreamException();
            }
            return data;
        }

        public void Dispose()
        {
            _listener.Stop();
        }
    }
}
