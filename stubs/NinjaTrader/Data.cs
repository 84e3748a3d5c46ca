// Stand-in for NinjaTrader 8 (host program): bars, bar requests and market data events.
using System;
using System.Collections.Generic;
using System.Linq;
using NinjaTrader.Cbi;

namespace NinjaTrader.Data
{
    /// <summary>
    /// NinjaTrader has many more period types than the minute and day ones here.
    /// </summary>
    public enum BarsPeriodType { Minute, Day }

    public enum MarketDataType { Ask, Bid, Last, DailyHigh, DailyLow, LastClose }

    public class BarsPeriod
    {
        public BarsPeriodType BarsPeriodType { get; set; }
        public int Value { get; set; }
    }

    internal class Bar
    {
        public DateTime Time;
        public double Open, High, Low, Close;
        public long Volume;
    }

    public class Session
    {
        public DayOfWeek BeginDay { get; set; }
        public DayOfWeek TradingDay { get; set; }
        public int BeginTime { get; set; }
        public int EndTime { get; set; }
    }

    public class TradingHours
    {
        public List<Session> Sessions { get; } = new List<Session>();
    }

    /// <summary>
    /// A series of bars of one instrument and period: the instrument's loaded history, or the part of
    /// it a BarsRequest asked for.
    /// </summary>
    public class Bars : IDisposable
    {
        readonly List<Bar> list;

        public Bars(Instrument instrument, BarsPeriod barsPeriod) : this(instrument, barsPeriod, DateTime.MinValue, DateTime.MaxValue) { }

        internal Bars(Instrument instrument, BarsPeriod barsPeriod, DateTime from, DateTime to)
        {
            Instrument = instrument;
            BarsPeriod = barsPeriod;
            lock (instrument.History)
            {
                List<Bar> history;
                var key = (barsPeriod.BarsPeriodType, barsPeriod.Value);
                if (!instrument.History.TryGetValue(key, out history))
                    instrument.History[key] = history = new List<Bar>();
                list = from == DateTime.MinValue && to == DateTime.MaxValue ? history : history.Where(b => b.Time >= from && b.Time <= to).ToList();
            }
        }

        public Instrument Instrument { get; private set; }
        public BarsPeriod BarsPeriod { get; private set; }
        /// <summary>
        /// This is always a new, empty set of sessions here, while NinjaTrader's Bars carries the
        /// trading hours of its series.
        /// </summary>
        public TradingHours TradingHours { get; } = new TradingHours();
        public int Count { get { return list.Count; } }
        public DateTime GetTime(int index) { return list[index].Time; }
        public double GetOpen(int index) { return list[index].Open; }
        public double GetHigh(int index) { return list[index].High; }
        public double GetLow(int index) { return list[index].Low; }
        public double GetClose(int index) { return list[index].Close; }
        public long GetVolume(int index) { return list[index].Volume; }
        public void Dispose() { }
    }

    public class BarsUpdateEventArgs : EventArgs { }

    /// <summary>Asks for the bars of an instrument between two times; answered from the loaded history.</summary>
    public class BarsRequest : IDisposable
    {
        readonly Instrument instrument;
        readonly DateTime from, to;

        public BarsRequest(Instrument instrument, DateTime from, DateTime to)
        {
            this.instrument = instrument;
            this.from = from;
            this.to = to;
        }

        public BarsPeriod BarsPeriod { get; set; }
        public Bars Bars { get; private set; }

        /// <summary>
        /// Here the callback runs at once on the calling thread, from history already loaded, while
        /// NinjaTrader's request completes asynchronously and calls back later.
        /// </summary>
        public void Request(Action<BarsRequest, ErrorCode, string> callback)
        {
            Bars = new Bars(instrument, BarsPeriod, from, to);
            callback(this, Bars.Count > 0 ? ErrorCode.NoError : ErrorCode.NoData, Bars.Count > 0 ? string.Empty : "No data");
        }

        public void Dispose() { }
    }

    public class MarketDataEventArgs : EventArgs
    {
        public MarketDataType MarketDataType { get; set; }
        public double Price { get; set; }
        public long Volume { get; set; }
        public DateTime Time { get; set; }
    }

    /// <summary>An instrument's live data; the host raises Update for each tick.</summary>
    public class MarketData
    {
        public event EventHandler<MarketDataEventArgs> Update;

        /// <summary>Host side: delivers one tick to every subscriber.</summary>
        public void OnUpdate(MarketDataEventArgs e)
        {
            Update?.Invoke(this, e);
        }
    }
}
