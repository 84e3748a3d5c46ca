// Stand-in for Gain's price server, which can't be reached here: a TCP server on 127.0.0.1 speaking
// stubs/GF.Api's tab-separated lines. It logs in the one account it is given, finds contracts among
// the symbols it has been fed, sends each fed trade to the sessions subscribed to it, and builds
// bars from the recorded trades, sent in batches that end with an empty one.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace GainServer
{
    /// <summary>
    /// One trade fed to the server, with the book at that time.
    /// </summary>
    public class Trade
    {
        public DateTime Time;
        public double Bid, Ask, Last;
        public int Size;
    }

    public class GainServer : IDisposable
    {
        private readonly TcpListener _listener;
        private readonly string _username, _password;
        private readonly List<string> _symbols = new List<string>();
        private readonly Dictionary<string, List<Trade>> _trades = new Dictionary<string, List<Trade>>();
        private readonly List<Session> _sessions = new List<Session>();

        /// <summary>
        /// The sessions logged in now.
        /// </summary>
        public int Sessions { get { lock (_sessions) return _sessions.Count(s => s.LoggedIn); } }

        public GainServer(string AUsername, string APassword, int APort = 9210)
        {
            _username = AUsername;
            _password = APassword;
            _listener = new TcpListener(IPAddress.Loopback, APort);
            _listener.Start();
            new Thread(Accept) { IsBackground = true }.Start();
        }

        private void Accept()
        {
            try
            {
                while (true)
                {
                    Session session = new Session(this, _listener.AcceptTcpClient());
                    lock (_sessions) _sessions.Add(session);
                    new Thread(session.Run) { IsBackground = true }.Start();
                }
            }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
        }

        /// <summary>
        /// Records a trade (its symbol becomes a contract the first time) and sends it, with the
        /// day's open, high, low and volume, to every session subscribed to the contract.
        /// </summary>
        public void Feed(string ASymbol, double ABid, double AAsk, double ALast, int ASize, DateTime ATimeUtc)
        {
            List<Trade> day;
            int id;
            lock (_trades)
            {
                if (!_trades.ContainsKey(ASymbol))
                {
                    _symbols.Add(ASymbol);
                    _trades[ASymbol] = new List<Trade>();
                }
                id = _symbols.IndexOf(ASymbol) + 1;
                _trades[ASymbol].Add(new Trade { Time = ATimeUtc, Bid = ABid, Ask = AAsk, Last = ALast, Size = ASize });
                day = _trades[ASymbol].Where(t => t.Time.Date == ATimeUtc.Date && t.Time <= ATimeUtc).OrderBy(t => t.Time).ToList();
            }
            string[] line = { "PRICE", id.ToString(), ASymbol, N(day[0].Last), N(day.Max(t => t.Last)), N(day.Min(t => t.Last)), N(ALast), N(ABid), N(AAsk),
                ASize.ToString(), day.Sum(t => t.Size).ToString(), "0", "0", ATimeUtc.Ticks.ToString() };
            lock (_sessions)
            {
                foreach (Session session in _sessions.Where(s => s.LoggedIn && s.Subscribed.Contains(id))) session.Send(line);
            }
        }

        private static string N(double AValue)
        {
            return AValue.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The close of the bar holding ATime: Count minutes, days, weeks or months.
        /// </summary>
        private static DateTime BarClose(DateTime ATime, string AUnit, int ACount)
        {
            if (AUnit == "Months")
            {
                int month = ATime.Year * 12 + ATime.Month - 1;
                month -= month % ACount;
                DateTime start = new DateTime(month / 12, month % 12 + 1, 1, 0, 0, 0, DateTimeKind.Utc);
                return start.AddMonths(ACount);
            }
            long length = ACount * (AUnit == "Minutes" ? TimeSpan.TicksPerMinute : AUnit == "Weeks" ? 7 * TimeSpan.TicksPerDay : TimeSpan.TicksPerDay);
            DateTime begin = new DateTime(ATime.Ticks - ATime.Ticks % length, DateTimeKind.Utc);
            return begin.AddTicks(length);
        }

        /// <summary>
        /// The bars of the contract's trades from AFrom to ATo, in lines of at most 100, then an
        /// empty "BARS" line.
        /// </summary>
        private IEnumerable<string[]> Bars(int AId, DateTime AFrom, DateTime ATo, string AUnit, int ACount)
        {
            List<Trade> trades;
            lock (_trades)
            {
                trades = AId > 0 && AId <= _symbols.Count ? _trades[_symbols[AId - 1]].Where(t => t.Time >= AFrom && t.Time <= ATo).OrderBy(t => t.Time).ToList() : new List<Trade>();
            }
            List<string> bars = trades.GroupBy(t => BarClose(t.Time, AUnit, ACount)).Select(g =>
                string.Join(" ", g.Key.Ticks, N(g.First().Last), N(g.Max(t => t.Last)), N(g.Min(t => t.Last)), N(g.Last().Last), g.Sum(t => t.Size))).ToList();
            for (int i = 0; i < bars.Count; i += 100)
            {
                yield return new[] { "BARS" }.Concat(bars.Skip(i).Take(100)).ToArray();
            }
            yield return new[] { "BARS" };
        }

        public void Dispose()
        {
            _listener.Stop();
            lock (_sessions)
            {
                foreach (Session session in _sessions) session.Close();
                _sessions.Clear();
            }
        }

        private class Session
        {
            private readonly GainServer _server;
            private readonly TcpClient _tcp;
            private readonly StreamWriter _writer;
            public bool LoggedIn;
            public readonly HashSet<int> Subscribed = new HashSet<int>();

            public Session(GainServer AServer, TcpClient ATcp)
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
                    string text;
                    while ((text = reader.ReadLine()) != null)
                    {
                        string[] f = text.Split('\t');
                        if (f[0] == "LOGIN")
                        {
                            LoggedIn = f.Length > 2 && f[1] == _server._username && f[2] == _server._password;
                            Send(LoggedIn ? new[] { "LOGIN", "OK" } : new[] { "LOGIN", "FAILED", "InvalidUserNameOrPassword" });
                        }
                        else if (!LoggedIn) continue;
                        else if (f[0] == "LOOKUP")
                        {
                            List<string> found = new List<string> { "CONTRACTS" };
                            lock (_server._trades)
                            {
                                for (int i = 0; i < _server._symbols.Count; i++)
                                {
                                    if (_server._symbols[i].StartsWith(f[1].Trim(), StringComparison.OrdinalIgnoreCase)) found.Add((i + 1) + " " + _server._symbols[i]);
                                }
                            }
                            Send(found.ToArray());
                        }
                        else if (f[0] == "SUBSCRIBE")
                        {
                            lock (_server._sessions) Subscribed.Add(int.Parse(f[1]));
                        }
                        else if (f[0] == "BARS")
                        {
                            foreach (string[] line in _server.Bars(int.Parse(f[1]), new DateTime(long.Parse(f[2]), DateTimeKind.Utc), new DateTime(long.Parse(f[3]), DateTimeKind.Utc), f[4], int.Parse(f[5]))) Send(line);
                        }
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
