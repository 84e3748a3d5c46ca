// Stand-in for Barchart's ddfplus streaming server, on 127.0.0.1 only. It takes a client's login and
// symbol list (lines from stubs/ddfplus) and sends each subscribed symbol's quote, built from the
// prices fed to it (Feed, or lines "SYMBOL PRICE [SIZE [EXCHANGE]]" on standard input when run as
// its own process), to every client that asked for it; a new subscription gets the last quote at once.
// Usable in-process too: using (var server = new Server()) { server.Start(); server.Feed("ESZ5", 4500.25, 2); }
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using ddfplus.Net;

namespace ddfplusServer
{
    public class Server : IDisposable
    {
        /// <summary>One symbol's session, built up from the prices fed.</summary>
        private class Trades
        {
            public string Exchange;
            public double Open, High, Low, Last;
            public int LastSize, Volume;
            public DateTime Time;

            public string Line(string symbol)
            {
                return string.Join("\t", "Q", symbol, Exchange, "T", Time.Ticks, N(Open), N(High), N(Low), N(Last), LastSize, Volume);
            }

            private static string N(double d) { return d.ToString(CultureInfo.InvariantCulture); }
        }

        /// <summary>A logged-in client and the symbols it asked for.</summary>
        private class Subscriber
        {
            public string User;
            public StreamWriter Writer;
            public HashSet<string> Symbols = new HashSet<string>();
        }

        private readonly TcpListener _listener;
        private readonly List<Subscriber> _subscribers = new List<Subscriber>();
        private readonly Dictionary<string, Trades> _trades = new Dictionary<string, Trades>();

        /// <summary>Where the server writes what it takes and sends: standard output unless set.</summary>
        public TextWriter Log = Console.Out;

        public Server(int port = Connection.LoopbackPort)
        {
            _listener = new TcpListener(IPAddress.Loopback, port);
        }

        public void Start()
        {
            _listener.Start();
            new Thread(Accept) { IsBackground = true }.Start();
            Log.WriteLine("ddfplus server on {0}", _listener.LocalEndpoint);
        }

        public void Dispose()
        {
            _listener.Stop();
            lock (_subscribers) foreach (Subscriber s in _subscribers) s.Writer.BaseStream.Close();
        }

        /// <summary>A trade at price for size: updates the symbol's session and sends its quote to its subscribers.</summary>
        public void Feed(string symbol, double price, int size, string exchange = "")
        {
            lock (_subscribers)
            {
                Trades t;
                if (!_trades.TryGetValue(symbol, out t))
                {
                    t = new Trades { Exchange = exchange, Open = price, High = price, Low = price };
                    _trades[symbol] = t;
                }
                if (exchange != "") t.Exchange = exchange;
                t.High = Math.Max(t.High, price);
                t.Low = Math.Min(t.Low, price);
                t.Last = price;
                t.LastSize = size;
                t.Volume += size;
                t.Time = DateTime.Now;
                Log.WriteLine("trade {0} {1} {2}", symbol, price, size);
                foreach (Subscriber s in _subscribers.Where(s => s.Symbols.Contains(symbol))) Send(s, t.Line(symbol));
            }
        }

        private void Accept()
        {
            try
            {
                while (true)
                {
                    TcpClient tcp = _listener.AcceptTcpClient();
                    new Thread(() => Serve(tcp)) { IsBackground = true }.Start();
                }
            }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
        }

        /// <summary>Takes a client's requests: first "LOGIN user password", then "SYMBOLS a=sSB,b=sSB" (tab-separated).</summary>
        private void Serve(TcpClient tcp)
        {
            Subscriber s = new Subscriber { Writer = new StreamWriter(tcp.GetStream()) { AutoFlush = true, NewLine = "\n" } };
            try
            {
                StreamReader reader = new StreamReader(tcp.GetStream());
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    string[] f = line.Split('\t');
                    lock (_subscribers)
                    {
                        if (f[0] == "LOGIN" && s.User == null && f.Length == 3 && f[1] != "" && f[2] != "")
                        {
                            s.User = f[1];
                            _subscribers.Add(s);
                            Log.WriteLine("login {0}", s.User);
                            Send(s, "M\tlogged in as " + s.User);
                        }
                        else if (f[0] == "SYMBOLS" && s.User != null && f.Length == 2)
                        {
                            Subscribe(s, f[1]);
                        }
                        else
                        {
                            Log.WriteLine("refused {0}", f[0]);
                            Send(s, "E\trefused " + f[0] + (s.User == null ? ": log in with a user and a password first" : ""));
                            if (s.User == null) break;
                        }
                    }
                }
            }
            catch (IOException) { }
            catch (ObjectDisposedException) { }
            lock (_subscribers) _subscribers.Remove(s);
            Log.WriteLine("closed {0}", s.User);
            tcp.Close();
        }

        /// <summary>Replaces the subscriber's set with the list's symbols (each "SYMBOL=letters"); an empty symbol is refused.</summary>
        private void Subscribe(Subscriber s, string list)
        {
            HashSet<string> symbols = new HashSet<string>();
            foreach (string entry in list.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string symbol = entry.Split('=')[0];
                if (symbol == "") Send(s, "E\tempty symbol in " + list);
                else symbols.Add(symbol);
            }
            Log.WriteLine("symbols {0}: {1}", s.User, string.Join(",", symbols));
            Send(s, "M\tsymbols " + string.Join(",", symbols));
            foreach (string symbol in symbols.Where(x => !s.Symbols.Contains(x) && _trades.ContainsKey(x))) Send(s, _trades[symbol].Line(symbol));
            s.Symbols = symbols;
        }

        private static void Send(Subscriber s, string line)
        {
            try { s.Writer.WriteLine(line); }
            catch (IOException) { }
            catch (ObjectDisposedException) { }
        }

        /// <summary>Runs the server on the port given (else LoopbackPort) until standard input ends.</summary>
        public static void Main(string[] args)
        {
            using (Server server = new Server(args.Length > 0 ? int.Parse(args[0]) : Connection.LoopbackPort))
            {
                server.Start();
                string line;
                while ((line = Console.ReadLine()) != null)
                {
                    string[] f = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    if (f.Length < 2) continue;
                    server.Feed(f[0], double.Parse(f[1], CultureInfo.InvariantCulture), f.Length > 2 ? int.Parse(f[2]) : 1, f.Length > 3 ? f[3] : "");
                }
            }
        }
    }
}
