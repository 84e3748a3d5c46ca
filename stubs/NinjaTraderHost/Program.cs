// Example host standing in for NinjaTrader 8, the charting program (UDP 7918, 7919, 7915) and the
// log listener (UDP 4444): it loads the scripts, steps their states, feeds bars and market data,
// and prints what comes back.   Usage: NinjaTraderHost.exe eds | addon
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using NinjaTrader.Cbi;
using NinjaTrader.Data;
using NinjaTrader.NinjaScript;
using NinjaTrader.NinjaScript.AddOns;
using NinjaTrader.NinjaScript.Indicators;

namespace NinjaTraderHost
{
    /// <summary>One UDP port of the charting program or the log listener; keeps what arrives.</summary>
    public class Receiver : IDisposable
    {
        readonly UdpClient udp;
        readonly BlockingCollection<string> packets = new BlockingCollection<string>();

        /// <summary>xor: the port gets its bytes XORed with 0x81, as the charting program's 7919.</summary>
        public Receiver(int port, bool xor)
        {
            udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, port));
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        var from = new IPEndPoint(IPAddress.Any, 0);
                        byte[] data = udp.Receive(ref from);
                        packets.Add(Encoding.ASCII.GetString(xor ? data.Select(b => (byte)(b ^ 0x81)).ToArray() : data));
                    }
                }
                catch (Exception) { }
            }) { IsBackground = true }.Start();
        }

        /// <summary>The next packet holding text (skipping the others), or null after the wait.</summary>
        public string Next(string text, int milliseconds = 3000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            string packet;
            while (packets.TryTake(out packet, Math.Max(0, (int)(end - DateTime.Now).TotalMilliseconds)))
                if (packet.Contains(text)) return packet;
            return null;
        }

        /// <summary>Drops what has arrived so far.</summary>
        public void Clear()
        {
            string packet;
            while (packets.TryTake(out packet)) { }
        }

        public void Dispose() { udp.Close(); }
    }

    public static class Program
    {
        /// <summary>An instrument with 30 day bars and 30 one-minute bars up to now.</summary>
        public static Instrument MakeInstrument(string fullName, string masterName, InstrumentType type)
        {
            var instrument = new Instrument(fullName, masterName, type);
            DateTime minute = DateTime.Now.AddMinutes(-1);
            for (int i = 0; i < 30; i++)
            {
                instrument.AddBar(BarsPeriodType.Day, 1, DateTime.Today.AddDays(i - 29), 100 + i, 102 + i, 99 + i, 101 + i, 1000 + i);
                instrument.AddBar(BarsPeriodType.Minute, 1, minute.AddMinutes(i - 29), 100.25 + i, 100.75 + i, 100 + i, 100.5 + i, 10 + i);
            }
            return instrument;
        }

        public static void Tick(Instrument instrument, MarketDataType type, double price, long volume)
        {
            instrument.MarketData.OnUpdate(new MarketDataEventArgs { MarketDataType = type, Price = price, Volume = volume, Time = DateTime.Now });
        }

        public static void Send(string request)
        {
            using (var charting = new UdpClient("127.0.0.1", 7915))
                charting.Send(Encoding.ASCII.GetBytes(request), request.Length);
        }

        public static int Main(string[] args)
        {
            string job = args.Length == 1 ? args[0] : "";
            if (job != "eds" && job != "addon")
            {
                Console.WriteLine("usage: NinjaTraderHost.exe eds | addon");
                return 1;
            }
            foreach (Type t in typeof(EDS).Assembly.GetTypes().Where(t => t.Namespace == "NinjaTrader.NinjaScript.DrawingTools"))
                Console.WriteLine("host: drawing tool " + t.Name + ": " + (t.IsEnum ? string.Join(",", Enum.GetNames(t)) : Activator.CreateInstance(t)));
            Instrument es = MakeInstrument("ES 03-25", "ES", InstrumentType.Future);
            if (job == "eds") RunEds(es); else RunAddOn(es);
            return 0;
        }

        static void Show(string port, string packet)
        {
            Console.WriteLine("charting program << " + port + ": " + Regex.Replace(packet ?? "(nothing)", "\r?\n", " | "));
        }

        static void RunEds(Instrument es)
        {
            MakeInstrument("NQ 03-25", "NQ", InstrumentType.Future);
            using (var plain = new Receiver(7918, false))
            using (var xored = new Receiver(7919, true))
            {
                var eds = new EDS();
                eds.SetState(State.SetDefaults);
                eds.Symbols = "NQ 03-25";
                eds.AddBars(new Bars(es, new BarsPeriod { BarsPeriodType = BarsPeriodType.Minute, Value = 1 }));
                eds.SetState(State.Configure);
                foreach (Bars bars in eds.BarsArray)
                    Console.WriteLine("host: series " + bars.Instrument.FullName + " " + bars.BarsPeriod.BarsPeriodType + " " + bars.BarsPeriod.Value);
                eds.SetState(State.DataLoaded);
                eds.SetState(State.Historical);
                // Realtime follows Historical at once here, with no historical bars processed and
                // no Transition state between them as in NinjaTrader.
                eds.SetState(State.Realtime);
                for (int i = 0; i < 4; i++)
                    Show("7918", plain.Next("X=8"));
                Tick(es, MarketDataType.Bid, 4500.25, 12);
                Tick(es, MarketDataType.Ask, 4500.5, 7);
                Tick(es, MarketDataType.Last, 4500.5, 3);
                Show("7918", plain.Next("F=T"));
                Show("7919", xored.Next("F=T"));
                eds.SetState(State.Terminated);
            }
        }

        static void RunAddOn(Instrument es)
        {
            string path = Path.Combine(Path.GetTempPath(), "NinjaTraderHost") + Path.DirectorySeparatorChar;
            using (var charting = new Receiver(7919, true))
            using (var log = new Receiver(4444, false))
            {
                var addOn = new EnsignAddOn();
                addOn.SetState(State.SetDefaults);
                addOn.SetState(State.Configure);
                addOn.SetState(State.DataLoaded);
                addOn.SetState(State.Historical);
                Show("7919", charting.Next("J=Heartbeat"));
                string line = log.Next("\"Message\"");
                Console.WriteLine("log listener << 4444: " + line + " = " + Encoding.ASCII.GetString(Convert.FromBase64String(Regex.Match(line ?? "", "\"Message\":\"([^\"]*)\"").Groups[1].Value)));
                Send("type=SUBSCRIBE\r\nsymbol=ES 03-25\r\n");
                Show("7919", charting.Next("X=4"));
                Tick(es, MarketDataType.Bid, 4500.25, 12);
                Tick(es, MarketDataType.Ask, 4500.5, 7);
                Tick(es, MarketDataType.Last, 4500.5, 3);
                Show("7919", charting.Next("F=T"));
                Tick(es, MarketDataType.DailyHigh, 4510, 0);
                Show("7919", charting.Next("[Recap]"));
                Send("type=HISTORY\r\nsymbol=ES 03-25\r\ninterval=1\r\ncount=20\r\npath=" + path + "\r\n");
                Show("7919", charting.Next("f=NinjaTraderRefresh"));
                Console.WriteLine("host: " + path + "ES 03-25.1 has " + File.ReadAllLines(path + "ES 03-25.1").Length + " lines, the last: " + File.ReadAllLines(path + "ES 03-25.1").Last());
                Send("type=UNSUBSCRIBE\r\nsymbol=ES 03-25\r\n");
                Show("7919", charting.Next("X=5"));
                Send("type=SUBSCRIBE\r\nsymbol=ES 03-25\r\n");
                Show("7919", charting.Next("X=4"));
                Send("type=DISCONNECT\r\n");
                Show("7919", charting.Next("X=5"));
                Tick(es, MarketDataType.Last, 4501, 2);
                Show("7919", charting.Next("F=T", 1000));
                addOn.SetState(State.Terminated);
                charting.Clear();
                Show("7919", charting.Next("J=Heartbeat", 1500));
            }
        }
    }
}
