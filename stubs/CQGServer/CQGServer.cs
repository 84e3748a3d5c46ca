// Stand-in for CQG's WebAPI server, which is CQG's own and not reachable here: a websocket on
// 127.0.0.1 that takes ClientMsg JSON (logon, symbol resolution requests, market data
// subscriptions) and answers with ServerMsg JSON. The quotes it sends are the prices fed to it,
// through Quote or as lines "SYMBOL TYPE PRICE VOLUME" on the console.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using WebSocketSharp;
using WebSocketSharp.Server;

namespace CQGServer
{
    public class CQGServer : IDisposable
    {
        // Every contract's price tick (its correctPriceScale): prices go out as counts of it.
        public const double PriceScale = 0.01;

        private readonly WebSocketServer _server;
        private readonly string _username;
        private readonly string _password;
        private readonly DateTime _baseTime = DateTime.UtcNow.Date;
        private readonly Dictionary<string, uint> _contracts = new Dictionary<string, uint>();
        private readonly List<Session> _sessions = new List<Session>();

        public CQGServer(int APort, string AUsername, string APassword)
        {
            _username = AUsername;
            _password = APassword;
            _server = new WebSocketServer(IPAddress.Loopback, APort);
            _server.AddWebSocketService("/", () => new Session(this));
            _server.Start();
        }

        private long Now()
        {
            return (long)(DateTime.UtcNow - _baseTime).TotalMilliseconds;
        }

        /// <summary>
        /// Sends one quote (type 0 trade, 1 best bid, 2 best ask) to every session subscribed to
        /// the symbol's contract, and gives how many sessions got it.
        /// </summary>
        public int Quote(string ASymbol, int AType, double APrice, long AVolume)
        {
            uint contractId;
            lock (_contracts)
            {
                if (!_contracts.TryGetValue(ASymbol, out contractId)) return 0;
            }
            var quote = new { type = AType, quoteUtcTime = Now().ToString(), scaledPrice = ((long)Math.Round(APrice / PriceScale)).ToString(), volume = new { significand = AVolume.ToString() } };
            string message = JsonConvert.SerializeObject(new { realTimeMarketData = new[] { new { contractId = contractId, quotes = new[] { quote } } } });
            int count = 0;
            lock (_sessions)
            {
                foreach (Session session in _sessions)
                {
                    lock (session.Contracts)
                    {
                        if (!session.Contracts.Contains(contractId)) continue;
                    }
                    session.SendText(message);
                    count++;
                }
            }
            return count;
        }

        internal void Add(Session ASession) { lock (_sessions) _sessions.Add(ASession); }
        internal void Remove(Session ASession) { lock (_sessions) _sessions.Remove(ASession); }

        /// <summary>
        /// The ServerMsg that answers a ClientMsg, or null. Before a good logon only logon is answered.
        /// </summary>
        internal string Answer(Session ASession, string AMessage)
        {
            JObject message = JObject.Parse(AMessage);
            JObject answer = new JObject();
            JToken logon = message["logon"];
            if (logon != null)
            {
                ASession.LoggedOn = (string)logon["userName"] == _username && (string)logon["password"] == _password;
                answer["logonResult"] = ASession.LoggedOn
                    ? JObject.FromObject(new { resultCode = 0, baseTime = _baseTime.ToString("yyyy-MM-ddTHH:mm:ss"), protocolVersionMajor = logon["protocolVersionMajor"], protocolVersionMinor = logon["protocolVersionMinor"], serverTime = Now().ToString() })
                    : JObject.FromObject(new { resultCode = 101, textMessage = "Wrong user name or password" });
            }
            if (!ASession.LoggedOn) return answer.Count > 0 ? answer.ToString(Formatting.None) : null;

            JArray reports = new JArray();
            foreach (JToken request in message["informationRequests"] ?? new JArray())
            {
                string symbol = (string)request.SelectToken("symbolResolutionRequest.symbol");
                uint contractId;
                lock (_contracts)
                {
                    if (!_contracts.TryGetValue(symbol, out contractId)) _contracts[symbol] = contractId = (uint)_contracts.Count + 1;
                }
                reports.Add(JObject.FromObject(new { id = request["id"], statusCode = 0, symbolResolutionReport = new { contractMetadata = new { contractId = contractId, contractSymbol = symbol, correctPriceScale = PriceScale } } }));
            }
            if (reports.Count > 0) answer["informationReports"] = reports;

            JArray statuses = new JArray();
            foreach (JToken subscription in message["marketDataSubscriptions"] ?? new JArray())
            {
                uint contractId = (uint)subscription["contractId"];
                lock (ASession.Contracts)
                {
                    if ((int)subscription["level"] > 0) ASession.Contracts.Add(contractId); else ASession.Contracts.Remove(contractId);
                }
                statuses.Add(JObject.FromObject(new { contractId = contractId, statusCode = 0, level = subscription["level"] }));
            }
            if (statuses.Count > 0) answer["marketDataSubscriptionStatuses"] = statuses;
            return answer.Count > 0 ? answer.ToString(Formatting.None) : null;
        }

        public void Dispose()
        {
            _server.Stop();
        }

        /// <summary>
        /// CQGServer PORT USERNAME PASSWORD; then each console line "SYMBOL TYPE PRICE VOLUME" is sent
        /// as a quote to the sessions subscribed to SYMBOL.
        /// </summary>
        public static void Main(string[] args)
        {
            using (CQGServer server = new CQGServer(int.Parse(args[0]), args[1], args[2]))
            {
                Console.WriteLine("CQG stand-in on ws://127.0.0.1:" + args[0]);
                string line;
                while ((line = Console.ReadLine()) != null)
                {
                    string[] parts = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    if (parts.Length != 4) continue;
                    int count = server.Quote(parts[0], int.Parse(parts[1]), double.Parse(parts[2], CultureInfo.InvariantCulture), long.Parse(parts[3]));
                    Console.WriteLine("sent to " + count + " session(s)");
                }
            }
        }
    }

    internal class Session : WebSocketBehavior
    {
        private readonly CQGServer _server;
        public bool LoggedOn { get; set; }
        public HashSet<uint> Contracts { get; } = new HashSet<uint>();

        public Session(CQGServer AServer)
        {
            _server = AServer;
        }

        protected override void OnOpen() { _server.Add(this); }
        protected override void OnClose(CloseEventArgs e) { _server.Remove(this); }

        protected override void OnMessage(MessageEventArgs e)
        {
            string answer = _server.Answer(this, e.Data);
            if (answer != null) Send(answer);
        }

        public void SendText(string AText) { Send(AText); }
    }
}
