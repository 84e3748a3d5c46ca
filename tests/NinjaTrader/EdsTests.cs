/*
 * Runs the EDS indicator in the NinjaTraderHost on a one-minute ES 03-25 series with NQ 03-25 as
 * an extra symbol, and reads its UDP output. One Receiver takes plain packets on 7918 and another
 * takes xored packets on 7919. The constructor moves the indicator through SetDefaults, Configure
 * and Realtime, and Dispose terminates it before closing the receivers.
 */
using System;
using System.Linq;
using NinjaTrader.Cbi;
using NinjaTrader.Data;
using NinjaTrader.NinjaScript;
using NinjaTrader.NinjaScript.Indicators;
using NinjaTraderHost;
using Xunit;

namespace Tests.NinjaTrader
{
    /// <summary>The EDS indicator on a one-minute ES chart with NQ as an extra symbol, gone live.</summary>
    [Collection("NinjaTrader")]
    public class EdsTests : IDisposable
    {
        readonly Receiver plain = new Receiver(7918, false);
        readonly Receiver xored = new Receiver(7919, true);
        readonly Instrument es = Program.MakeInstrument("ES 03-25", "ES", InstrumentType.Future);
        readonly EDS eds = new EDS();

        public EdsTests()
        {
            // NQ 03-25 must exist as an instrument before Symbols names it.
            Program.MakeInstrument("NQ 03-25", "NQ", InstrumentType.Future);
            eds.SetState(State.SetDefaults);
            // Symbols and the primary bars are set between SetDefaults and Configure, the state in
            // which the extra series appear in BarsArray.
            eds.Symbols = "NQ 03-25";
            eds.AddBars(new Bars(es, new BarsPeriod { BarsPeriodType = BarsPeriodType.Minute, Value = 1 }));
            eds.SetState(State.Configure);
            eds.SetState(State.Realtime);
        }

        public void Dispose()
        {
            eds.SetState(State.Terminated);
            plain.Dispose();
            xored.Dispose();
        }

        [Fact]
        public void RealtimeSendsDayOhlcAndMinuteHistoryOfEachSeriesWithTheExtraSymbolsAdded()
        {
            // The primary ES minute series comes first, followed by ES daily, NQ daily and NQ
            // minute, in this exact order.
            Assert.Equal(new[] { "ES 03-25 Minute", "ES 03-25 Day", "NQ 03-25 Day", "NQ 03-25 Minute" },
                eds.BarsArray.Select(b => b.Instrument.FullName + " " + b.BarsPeriod.BarsPeriodType));
            foreach (string symbol in new[] { "ES 03-25", "NQ 03-25" })
            {
                string ohlc = plain.Next("S=" + symbol);
                foreach (string field in new[] { "L=128", "H=131", "O=129", "C=130", "Y=129", "V=1029" })
                    Assert.Contains(field, ohlc);
            }
            string history = plain.Next("R=NQ 03-25");
            // The NQ history packet holds 15 lines that start with "r=".
            Assert.Equal(15, history.Split('\n').Count(line => line.StartsWith("r=")));
            Assert.Contains(",129.25,129.75,129,129.5,39,0,", history);
        }

        [Fact]
        public void LastSendsAPricePacketPlainTo7918AndXoredTo7919()
        {
            // The bid and ask ticks come first so that the packet for the last trade carries their
            // prices and sizes.
            Program.Tick(es, MarketDataType.Bid, 4500.25, 12);
            Program.Tick(es, MarketDataType.Ask, 4500.5, 7);
            // The platform shows a +5:30 zone, so 15:30 there is 10:00 UTC.
            global::NinjaTrader.Core.Globals.GeneralOptions.TimeZoneInfo = TimeZoneInfo.CreateCustomTimeZone("+5:30", new TimeSpan(5, 30, 0), "+5:30", "+5:30");
            try
            {
                es.MarketData.OnUpdate(new MarketDataEventArgs { MarketDataType = MarketDataType.Last, Price = 4500.5, Volume = 3, Time = DateTime.Today.AddHours(15.5) });
            }
            finally
            {
                // The zone is restored even if OnUpdate throws, so other tests in the collection
                // see local time.
                global::NinjaTrader.Core.Globals.GeneralOptions.TimeZoneInfo = TimeZoneInfo.Local;
            }
            string sent = plain.Next("C=4500.5");
            // u must be the Unix seconds of today at 10:00 UTC, that is 15:30 in the +5:30 zone
            // minus 5:30, while Z keeps the platform's 15:30.
            Assert.Contains("u=" + (long)(DateTime.Today.AddHours(10) - new DateTime(1970, 1, 1)).TotalSeconds, sent);
            // The copy from 7919, read through the receiver's xor flag, must equal the plain
            // packet exactly.
            Assert.Equal(sent, xored.Next("C=4500.5"));
            foreach (string field in new[] { "S=ES 03-25", "T=3", "B=4500.25", "b=12", "A=4500.5", "a=7", "Z=15:30:00.00", "F=TBA" })
                Assert.Contains(field, sent);
        }
    }
}
