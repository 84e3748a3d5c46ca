// Stand-in for GF.Api, the Gain feed's client library, which no registry serves: only the members
// that 007_LantaNo's Gain classes call. The client talks to a Gain server (stubs/GainServer on
// 127.0.0.1) over TCP in tab-separated lines; a reader thread queues the server's lines and the
// GFClientRunner's thread turns them into the client's events.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using GF.Api.Connection;
using GF.Api.Contracts;
using GF.Api.Contracts.Lookup;
using GF.Api.Subscriptions;
using GF.Api.Subscriptions.Bars;
using GF.Api.Utils;

namespace GF.Api
{
    public delegate void GFEventHandler<T>(IGFClient client, T e);

    public interface IGFClient
    {
        Logging Logging { get; }
        ConnectionApi Connection { get; }
        ContractsApi Contracts { get; }
        SubscriptionsApi Subscriptions { get; }
    }

    public class Logging
    {
        public bool ReportExceptionsEnabled { get; set; }
        public event GFEventHandler<Utils.ErrorEventArgs> ErrorOccurred;

        internal void Raise(IGFClient client, Exception exception)
        {
            if (ReportExceptionsEnabled) ErrorOccurred?.Invoke(client, new Utils.ErrorEventArgs { Exception = exception });
        }
    }

    public class ConnectionApi
    {
        public AggregateConnection Aggregate { get; internal set; }
    }

    public class ContractsApi
    {
        internal readonly Dictionary<string, IContract> Known = new Dictionary<string, IContract>(StringComparer.OrdinalIgnoreCase);
        public LookupApi Lookup { get; internal set; }

        /// <summary>
        /// A contract that an earlier lookup returned, or null.
        /// </summary>
        public IContract Get(string symbol)
        {
            IContract contract;
            lock (Known) return Known.TryGetValue(symbol, out contract) ? contract : null;
        }
    }

    public class SubscriptionsApi
    {
        public PriceApi Price { get; internal set; }
        public BarsApi Bars { get; internal set; }
    }

    public static class GFApi
    {
        public static IGFClient CreateClient()
        {
            return new Impl.GFClient();
        }
    }

    public class PriceChangedEventArgs : EventArgs
    {
        public IContract Contract { get; set; }
        public IPrice Price { get; set; }
    }

    public interface IPrice
    {
        double OpenPrice { get; }
        double HighPrice { get; }
        double LowPrice { get; }
        double LastPrice { get; }
        double BidPrice { get; }
        double AskPrice { get; }
        int LastVol { get; }
        int TotalVol { get; }
        int BidVol { get; }
        int AskVol { get; }
        DateTime LastDateTime { get; }
    }
}

namespace GF.Api.Impl
{
    public class GFClient : IGFClient
    {
        public Logging Logging { get; } = new Logging();
        public ConnectionApi Connection { get; } = new ConnectionApi();
        public ContractsApi Contracts { get; } = new ContractsApi();
        public SubscriptionsApi Subscriptions { get; } = new SubscriptionsApi();
        private readonly ConcurrentQueue<string[]> _received = new ConcurrentQueue<string[]>();
        private TcpClient _tcp;
        private StreamWriter _writer;

        public GFClient()
        {
            Connection.Aggregate = new AggregateConnection(this);
            Contracts.Lookup = new LookupApi(this);
            Subscriptions.Price = new PriceApi(this);
            Subscriptions.Bars = new BarsApi(this);
        }

        internal void Open(ConnectionContext context)
        {
            _tcp = new TcpClient(context.Host, context.Port);
            _writer = new StreamWriter(_tcp.GetStream()) { AutoFlush = true, NewLine = "\n" };
            StreamReader reader = new StreamReader(_tcp.GetStream());
            TcpClient tcp = _tcp;
            new Thread(() =>
            {
                string line;
                try
                {
                    while ((line = reader.ReadLine()) != null) _received.Enqueue(line.Split('\t'));
                }
                catch (IOException) { }
                catch (ObjectDisposedException) { }
                if (tcp == _tcp) _received.Enqueue(new[] { "DISCONNECTED", "ConnectionLost", "The server closed the connection" });
            }) { IsBackground = true }.Start();
            Send("LOGIN", context.UserName, context.Password, context.UUID, context.ForceLogin.ToString());
        }

        internal void Close()
        {
            TcpClient tcp = _tcp;
            _tcp = null;
            if (tcp != null) tcp.Close();
        }

        internal void Send(params string[] fields)
        {
            if (_writer == null || _tcp == null) throw new InvalidOperationException("Not connected");
            lock (_writer) _writer.WriteLine(string.Join("\t", fields));
        }

        /// <summary>
        /// Raises the event for one line the server sent; false when none is waiting.
        /// </summary>
        internal bool Advance()
        {
            string[] f;
            if (!_received.TryDequeue(out f)) return false;
            try
            {
                switch (f[0])
                {
                    case "LOGIN": Connection.Aggregate.Raise(this, f); break;
                    case "DISCONNECTED": Connection.Aggregate.Raise(this, f); break;
                    case "CONTRACTS": Contracts.Lookup.Raise(this, f); break;
                    case "PRICE": Subscriptions.Price.Raise(this, f); break;
                    case "BARS": Subscriptions.Bars.Raise(this, f); break;
                }
            }
            catch (Exception e)
            {
                Logging.Raise(this, e);
            }
            return true;
        }

        internal static double D(string text) { return double.Parse(text, CultureInfo.InvariantCulture); }
        internal static DateTime T(string text) { return new DateTime(long.Parse(text), DateTimeKind.Utc); }
    }
}

namespace GF.Api.Threading
{
    /// <summary>
    /// The thread on which the client's events are raised.
    /// </summary>
    public class GFClientRunner
    {
        private readonly Impl.GFClient _client;
        private volatile bool _running;

        public GFClientRunner(IGFClient client)
        {
            _client = (Impl.GFClient)client;
        }

        public void Start()
        {
            if (_running) return;
            _running = true;
            new Thread(() =>
            {
                while (_running)
                {
                    if (!_client.Advance()) Thread.Sleep(10);
                }
            }) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            _running = false;
        }
    }
}

namespace GF.Api.Utils
{
    public class ErrorEventArgs : EventArgs
    {
        public Exception Exception { get; set; }
    }
}

namespace GF.Api.Connection
{
    public class AggregateConnection
    {
        private readonly Impl.GFClient _client;
        public event GFEventHandler<LoginCompleteEventArgs> LoginCompleted;
        public event GFEventHandler<LoginFailedEventArgs> LoginFailed;
        public event GFEventHandler<DisconnectedEventArgs> Disconnected;

        internal AggregateConnection(Impl.GFClient client)
        {
            _client = client;
        }

        /// <summary>
        /// Opens the connection and sends the login; its answer raises LoginCompleted or LoginFailed.
        /// </summary>
        public void Connect(ConnectionContext context)
        {
            _client.Open(context);
        }

        public void Disconnect()
        {
            _client.Close();
        }

        internal void Raise(IGFClient client, string[] f)
        {
            if (f[0] == "DISCONNECTED") Disconnected?.Invoke(client, new DisconnectedEventArgs { Reason = f[1], Message = f[2], Exception = new IOException(f[2]) });
            else if (f[1] == "OK") LoginCompleted?.Invoke(client, new LoginCompleteEventArgs());
            else LoginFailed?.Invoke(client, new LoginFailedEventArgs { FailReason = f[2] });
        }
    }

    public class ConnectionContext
    {
        public string UserName, Password, Host, UUID;
        public int Port;
        public bool ForceLogin;
    }

    public class ConnectionContextBuilder
    {
        private readonly ConnectionContext _context = new ConnectionContext();
        public ConnectionContextBuilder WithForceLogin(bool value) { _context.ForceLogin = value; return this; }
        public ConnectionContextBuilder WithUserName(string value) { _context.UserName = value; return this; }
        public ConnectionContextBuilder WithPassword(string value) { _context.Password = value; return this; }
        public ConnectionContextBuilder WithPort(int value) { _context.Port = value; return this; }
        public ConnectionContextBuilder WithHost(string value) { _context.Host = value; return this; }
        public ConnectionContextBuilder WithUUID(string value) { _context.UUID = value; return this; }
        public ConnectionContext Build() { return _context; }
    }

    public class LoginCompleteEventArgs : EventArgs
    {
        public override string ToString() { return "Login completed"; }
    }

    public class LoginFailedEventArgs : EventArgs { public string FailReason { get; set; } }

    public class DisconnectedEventArgs : EventArgs
    {
        public string Message { get; set; }
        public string Reason { get; set; }
        public Exception Exception { get; set; }
    }
}

namespace GF.Api.Contracts
{
    public class ContractID
    {
        public int Value;
        public override string ToString() { return Value.ToString(); }
    }

    public interface IContract
    {
        ContractID ID { get; }
        string Symbol { get; }
    }

    internal class Contract : IContract
    {
        public ContractID ID { get; set; }
        public string Symbol { get; set; }
    }
}

namespace GF.Api.Contracts.Lookup
{
    public class LookupApi
    {
        private readonly Impl.GFClient _client;
        public event GFEventHandler<SymbolLookupEventArgs> SymbolLookupReceived;

        internal LookupApi(Impl.GFClient client)
        {
            _client = client;
        }

        public void BySymbol(string symbol)
        {
            _client.Send("LOOKUP", symbol);
        }

        /// <summary>
        /// "CONTRACTS", then one "id symbol" field for each contract found.
        /// </summary>
        internal void Raise(IGFClient client, string[] f)
        {
            List<IContract> contracts = new List<IContract>();
            foreach (string field in f.Skip(1))
            {
                string[] parts = field.Split(' ');
                Contract contract = new Contract { ID = new ContractID { Value = int.Parse(parts[0]) }, Symbol = parts[1] };
                contracts.Add(contract);
                lock (_client.Contracts.Known) _client.Contracts.Known[contract.Symbol] = contract;
            }
            SymbolLookupReceived?.Invoke(client, new SymbolLookupEventArgs { Contracts = contracts });
        }
    }

    public class SymbolLookupEventArgs : EventArgs
    {
        public IReadOnlyList<IContract> Contracts { get; set; }
    }
}

namespace GF.Api.Subscriptions
{
    public class PriceApi
    {
        private readonly Impl.GFClient _client;
        public event GFEventHandler<PriceChangedEventArgs> PriceTick;

        internal PriceApi(Impl.GFClient client)
        {
            _client = client;
        }

        public void Subscribe(ContractID id)
        {
            _client.Send("SUBSCRIBE", id.ToString());
        }

        /// <summary>
        /// "PRICE id symbol open high low last bid ask lastVol totalVol bidVol askVol time".
        /// </summary>
        internal void Raise(IGFClient client, string[] f)
        {
            Price price = new Price
            {
                OpenPrice = Impl.GFClient.D(f[3]), HighPrice = Impl.GFClient.D(f[4]), LowPrice = Impl.GFClient.D(f[5]),
                LastPrice = Impl.GFClient.D(f[6]), BidPrice = Impl.GFClient.D(f[7]), AskPrice = Impl.GFClient.D(f[8]),
                LastVol = int.Parse(f[9]), TotalVol = int.Parse(f[10]), BidVol = int.Parse(f[11]), AskVol = int.Parse(f[12]),
                LastDateTime = Impl.GFClient.T(f[13])
            };
            IContract contract = new Contract { ID = new ContractID { Value = int.Parse(f[1]) }, Symbol = f[2] };
            PriceTick?.Invoke(client, new PriceChangedEventArgs { Contract = contract, Price = price });
        }

        private class Price : IPrice
        {
            public double OpenPrice { get; set; }
            public double HighPrice { get; set; }
            public double LowPrice { get; set; }
            public double LastPrice { get; set; }
            public double BidPrice { get; set; }
            public double AskPrice { get; set; }
            public int LastVol { get; set; }
            public int TotalVol { get; set; }
            public int BidVol { get; set; }
            public int AskVol { get; set; }
            public DateTime LastDateTime { get; set; }
        }
    }
}

namespace GF.Api.Subscriptions.Bars
{
    public enum Continuity { None }

    public class Duration { public DateTime From, To; public Continuity Continuity; }

    /// <summary>
    /// Bars of Count units each; Unit is Minutes, Days, Weeks or Months.
    /// </summary>
    public class BarDescription { public string Unit; public int Count; }

    public class DurationFactory
    {
        public Duration Create(DateTime from, DateTime to, Continuity continuity)
        {
            return new Duration { From = from, To = to, Continuity = continuity };
        }
    }

    public class DescriptionFactory
    {
        public BarDescription CreateMinutes(int count) { return new BarDescription { Unit = "Minutes", Count = count }; }
        public BarDescription CreateDays(int count) { return new BarDescription { Unit = "Days", Count = count }; }
        public BarDescription CreateWeeks(int count) { return new BarDescription { Unit = "Weeks", Count = count }; }
        public BarDescription CreateMonths(int count) { return new BarDescription { Unit = "Months", Count = count }; }
    }

    public class BarsApi
    {
        private readonly Impl.GFClient _client;
        public event GFEventHandler<BarsReceivedEventArgs> BarsReceived;
        public DurationFactory Duration { get; } = new DurationFactory();
        public DescriptionFactory Description { get; } = new DescriptionFactory();

        internal BarsApi(Impl.GFClient client)
        {
            _client = client;
        }

        /// <summary>
        /// Asks for the bars; they arrive in batches, the last one empty.
        /// </summary>
        public void Subscribe(ContractID id, Duration duration, BarDescription description)
        {
            _client.Send("BARS", id.ToString(), duration.From.ToUniversalTime().Ticks.ToString(), duration.To.ToUniversalTime().Ticks.ToString(), description.Unit, description.Count.ToString());
        }

        /// <summary>
        /// "BARS", then one "closeTime open high low close volume" field for each bar.
        /// </summary>
        internal void Raise(IGFClient client, string[] f)
        {
            List<Bar> bars = new List<Bar>();
            foreach (string field in f.Skip(1).Where(x => x.Length > 0))
            {
                string[] p = field.Split(' ');
                bars.Add(new Bar { CloseTimestamp = Impl.GFClient.T(p[0]), Open = Impl.GFClient.D(p[1]), High = Impl.GFClient.D(p[2]), Low = Impl.GFClient.D(p[3]), Close = Impl.GFClient.D(p[4]), Volume = Impl.GFClient.D(p[5]) });
            }
            BarsReceived?.Invoke(client, new BarsReceivedEventArgs { Bars = bars });
        }
    }

    public class Bar
    {
        public DateTime CloseTimestamp { get; set; }
        public double Open { get; set; }
        public double High { get; set; }
        public double Low { get; set; }
        public double Close { get; set; }
        public double Volume { get; set; }
    }

    public class BarsReceivedEventArgs : EventArgs
    {
        public IReadOnlyList<Bar> Bars { get; set; }
    }
}
