// Stand-in for Polygon's stocks websocket server, which is Polygon's own and not reachable here: a
// websocket on 127.0.0.1 at /stocks that says it is connected, checks the auth action's key
// against the one it was started with, keeps each session's T./Q. channels, and sends the trades
// and quotes fed to it (Trade/Quote, or console lines "T SYMBOL PRICE SIZE" and
// "Q SYMBOL BID BIDSIZE ASK ASKSIZE") to the sessions subscribed to them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using WebSocketSharp;
using WebSocketSharp.Server;

namespace PolygonServer
{
    public class PolygonServer : IDisposable
    {
        private readonly WebSocketServer _server;
        private readonly string _apiKey;
        private readonly List<Session> _sessions = new List<Session>();

        public PolygonServer(int APort, string AApiKey)
        {
            _apiKey = AApiKey;
            _server = new WebSocketServer(IPAddress.Loopback, APort);
            _server.AddWebSocketService("/stocks", () => new Session(this));
            _server.Start();
        }

        private static long Now()
        {
            return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
        }

        internal static string Status(string AStatus, string AMessage)
        {
            return JsonConvert.SerializeObject(new[] { new { ev = "status", status = AStatus, message = AMessage } });
        }

        /// <summary>
        /// Sends a trade to the sessions subscribed to T.SYMBOL; gives how many got it.
        /// </summary>
        public int Trade(string ASymbol, double APrice, long ASize)
        {
            return Publish("T." + ASymbol, new { ev = "T", sym = ASymbol, p = APrice, s = ASize, t = Now() });
        }

        /// <summary>
        /// Sends a quote to the sessions subscribed to Q.SYMBOL; gives how many got it.
        /// </summary>
        public int Quote(string ASymbol, double ABid, long ABidSize, double AAsk, long AAskSize)
        {
            return Publish("Q." + ASymbol, new { ev = "Q", sym = ASymbol, bp = ABid, bs = ABidSize, ap = AAsk, @as = AAskSize, t = Now() });
        }

        private int Publish(string AChannel, object AEvent)
        {
            string message = JsonConvert.SerializeObject(new[] { AEvent });
            int count = 0;
            lock (_sessions)
            {
                foreach (Session session in _sessions)
                {
                    lock (session.Channels)
                    {
                        if (!session.Channels.Contains(AChannel)) continue;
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
        /// The status events that answer an action: auth, then subscribe/unsubscribe with
        /// comma-separated channels.
        /// </summary>
        internal string Answer(Session ASession, string AMessage)
        {
            JObject message = JObject.Parse(AMessage);
            string parameters = (string)message["params"] ?? string.Empty;
            string action = (string)message["action"];
            if (action == "auth")
            {
                ASession.Authenticated = parameters == _apiKey;
                return ASession.Authenticated ? Status("auth_success", "authenticated") : Status("auth_failed", "authentication failed");
            }
            if (!ASession.Authenticated) return Status("error", "not authorized");
            if (action != "subscribe" && action != "unsubscribe") return Status("error", "unknown action");
            lock (ASession.Channels)
            {
                foreach (string channel in parameters.Split(','))
                {
                    if (action == "subscribe") ASession.Channels.Add(channel); else ASession.Channels.Remove(channel);
                }
            }
            return Status("success", (action == "subscribe" ? "subscribed to: " : "unsubscribed to: ") + parameters);
        }

        public void Dispose()
        {
            _server.Stop();
        }

        /// <summary>
        /// PolygonServer PORT APIKEY; then console lines "T SYMBOL PRICE SIZE" or
        /// "Q SYMBOL BID BIDSIZE ASK ASKSIZE".
        /// </summary>
        public static void Main(string[] args)
        {
            using (PolygonServer server = new PolygonServer(int.Parse(args[0]), args[1]))
            {
                Console.WriteLine("Polygon stand-in on ws://127.0.0.1:" + args[0] + "/stocks");
                string line;
                while ((line = Console.ReadLine()) != null)
                {
                    string[] p = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    int count = -1;
                    if (p.Length == 4 && p[0] == "T") count = server.Trade(p[1], double.Parse(p[2], CultureInfo.InvariantCulture), long.Parse(p[3]));
                    if (p.Length == 6 && p[0] == "Q") count = server.Quote(p[1], double.Parse(p[2], CultureInfo.InvariantCulture), long.Parse(p[3]), double.Parse(p[4], CultureInfo.InvariantCulture), long.Parse(p[5]));
                    if (count >= 0) Console.WriteLine("sent to " + count + " session(s)");
                }
            }
        }
    }

    internal class Session : WebSocketBehavior
    {
        private readonly PolygonServer _server;
        public bool Authenticated { get; set; }
        public HashSet<string> Channels { get; } = new HashSet<string>();

        public Session(PolygonServer AServer)
        {
            _server = AServer;
        }

        protected override void OnOpen()
        {
            _server.Add(this);
            Send(PolygonServer.Status("connected", "Connected Successfully"));
        }

        protected override void OnClose(CloseEventArgs e) { _server.Remove(this); }
        protected override void OnMessage(MessageEventArgs e) { Send(_server.Answer(this, e.Data)); }
        public void SendText(string AText) { Send(AText); }
    }
}
