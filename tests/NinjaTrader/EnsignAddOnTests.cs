/*
 * Drives an EnsignAddOn inside NinjaTraderHost: the constructor takes it through SetDefaults and
 * Configure. Requests go in through Program.Send and prices through Program.Tick on the ES 03-25
 * future. Two Receivers collect the output: port 7919 for the charting program and 4444 for log
 * lines. Each test waits for a first heartbeat before it starts, and Dispose sets Terminated, so
 * every test gets a fresh add-on. A subscription is confirmed by an X=4 packet and ended by X=5.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using NinjaTrader.Cbi;
using NinjaTrader.Data;
using NinjaTrader.NinjaScript;
using NinjaTrader.NinjaScript.AddOns;
using NinjaTraderHost;
using Xunit;

namespace Tests.NinjaTrader
{
    /// <summary>The Ensign add-on started by the host, with the charting program on 7919 and 7915.</summary>
    [Collection("NinjaTrader")]
    public class EnsignAddOnTests : IDisposable
    {
        readonly Receiver charting = new Receiver(7919, true);
        readonly Receiver log = new Receiver(4444, false);
        /// <summary>
        /// The instrument that Tick and OnUpdate feed; its name is the symbol the requests use.
        /// </summary>
        readonly Instrument es = Program.MakeInstrument("ES 03-25", "ES", InstrumentType.Future);
        readonly EnsignAddOn addOn = new EnsignAddOn();

        public EnsignAddOnTests()
        {
            addOn.SetState(State.SetDefaults);
            addOn.SetState(State.Configure);
            // The listener binds 7915 on its own thread; the first heartbeat shows it is up.
            charting.Next("J=Heartbeat");
        }

        public void Dispose()
        {
            // Terminated must release 7915 so the next test's add-on can bind it, as
            // TerminatedShutsItDown checks.
            addOn.SetState(State.Terminated);
            charting.Dispose();
            log.Dispose();
        }

        void Subscribe()
        {
            Program.Send("type=SUBSCRIBE\r\nsymbol=ES 03-25\r\n");
            Assert.NotNull(charting.Next("X=4"));
        }

        [Fact]
        public void HeartbeatsEverySecond()
        {
            Assert.NotNull(charting.Next("J=Heartbeat", 1500));
            Assert.NotNull(charting.Next("J=Heartbeat", 1500));

            // The host set in the property grid after the defaults is the one heartbeats go to.
            addOn.SetState(State.Terminated);
            EnsignAddOn other = new EnsignAddOn();
            using (UdpClient elsewhere = new UdpClient(new IPEndPoint(IPAddress.Parse("127.0.0.2"), 7919)))
            try
            {
                other.SetState(State.SetDefaults);
                other.Ensign_Host = "127.0.0.2";
                other.SetState(State.Configure);
                // With a 3 s timeout, Receive throws instead of blocking when no heartbeat comes;
                // each byte is XORed with 0x81 before the text is checked.
                elsewhere.Client.ReceiveTimeout = 3000;
                IPEndPoint from = null;
                Assert.Contains("J=Heartbeat", Encoding.ASCII.GetString(elsewhere.Receive(ref from).Select(b => (byte)(b ^ 0x81)).ToArray()));
            }
            finally
            {
                other.SetState(State.Terminated);
            }
        }

        [Fact]
        public void SubscribeGivesPriceAndRecapPackets()
        {
            Subscribe();
            Program.Tick(es, MarketDataType.Bid, 4500.25, 12);
            Program.Tick(es, MarketDataType.Last, 4500.5, 3);
            string price = charting.Next("C=4500.5");
            Assert.Contains("S=ES 03-25", price);
            Assert.Contains("B=4500.25", price);
            // A DailyLow update goes out as a recap: L=4490, with 15:30 today written as
            // Z=15:30:00.00 [Recap].
            es.MarketData.OnUpdate(new MarketDataEventArgs { MarketDataType = MarketDataType.DailyLow, Price = 4490, Time = DateTime.Today.AddHours(15.5) });
            Assert.Contains("Z=15:30:00.00 [Recap]", charting.Next("L=4490"));
        }

        [Fact]
        public void HistoryWritesTheFileUnderTheRequestsPathAndSendsTheRefreshNotice()
        {
            // The directory ends with a separator because the file name is appended straight to
            // path, giving path + "ES 03-25.D".
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Subscribe();
            Program.Send("type=HISTORY\r\nsymbol=ES 03-25\r\ninterval=D\r\ncount=10\r\npath=" + path + "\r\n");
            Assert.Contains("Filename=" + path + "ES 03-25.D", charting.Next("f=NinjaTraderRefresh"));
            string[] lines = File.ReadAllLines(path + "ES 03-25.D");
            // count=10 gives ten daily lines; the last one starts with its bar values and the
            // current year.
            Assert.Equal(10, lines.Length);
            Assert.StartsWith("129,131,128,130,1029,0," + DateTime.Today.Year, lines[9]);
            Directory.Delete(path, true);
        }

        [Fact]
        public void UnsubscribeAndDisconnectStopTheSymbol()
        {
            // UNSUBSCRIBE and DISCONNECT are tried in turn, each after a fresh Subscribe; each
            // must send X=5 for the symbol and then pass on no price within 500 ms.
            foreach (string request in new[] { "type=UNSUBSCRIBE\r\nsymbol=ES 03-25\r\n", "type=DISCONNECT\r\n" })
            {
                Subscribe();
                Program.Send(request);
                Assert.Contains("S=ES 03-25", charting.Next("X=5"));
                Program.Tick(es, MarketDataType.Last, 4500.5, 3);
                Assert.Null(charting.Next("C=4500.5", 500));
            }
        }

        [Fact]
        public void LogLinesReachTheLogListener()
        {
            string line = log.Next("EnsignAddOn.OnStateChange");
            // Message holds base64 text; in the first OnStateChange line it decodes to
            // State.SetDefaults.
            string message = Regex.Match(line, "\"Message\":\"([^\"]*)\"").Groups[1].Value;
            Assert.Equal("State.SetDefaults", Encoding.ASCII.GetString(Convert.FromBase64String(message)));
        }

        [Fact]
        public void TerminatedShutsItDown()
        {
            addOn.SetState(State.Terminated);
            // Clear drops heartbeats received before termination, so Next sees only new ones.
            charting.Clear();
            Assert.Null(charting.Next("J=Heartbeat", 1500));
            // Binding 7915 fails with an exception unless the terminated add-on has released the
            // port.
            using (new UdpClient(7915)) { }
        }
    }
}
