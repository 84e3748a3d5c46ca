// Stand-in for NinjaTrader 8 (host program): instruments and their market data.
using System;
using System.Collections.Generic;
using NinjaTrader.Data;

namespace NinjaTrader.Cbi
{
    public enum ErrorCode { NoError, NoData }

    public enum InstrumentType { CryptoCurrency, Forex, Future, Stock }

    public class MasterInstrument
    {
        public string Name { get; set; }
        public InstrumentType InstrumentType { get; set; }
    }

    public class Instrument
    {
        static readonly Dictionary<string, Instrument> Instruments = new Dictionary<string, Instrument>();
        /// <summary>Bars the host has loaded, by period, in time order.</summary>
        internal readonly Dictionary<(BarsPeriodType, int), List<Bar>> History = new Dictionary<(BarsPeriodType, int), List<Bar>>();

        /// <summary>Host side: makes the instrument known to GetInstrument.</summary>
        public Instrument(string fullName, string masterName, InstrumentType type)
        {
            FullName = fullName;
            MasterInstrument = new MasterInstrument { Name = masterName, InstrumentType = type };
            lock (Instruments) Instruments[fullName] = this;
        }

        public string FullName { get; private set; }
        public MasterInstrument MasterInstrument { get; private set; }
        public MarketData MarketData { get; } = new MarketData();

        public static Instrument GetInstrument(string name, bool create)
        {
            lock (Instruments)
            {
                Instrument result;
                if (Instruments.TryGetValue(name, out result) || !create) return result;
            }
            return new Instrument(name, name, InstrumentType.Stock);
        }

        /// <summary>Host side: loads one bar of history; its time is the display zone's wall clock, with no Kind.</summary>
        public void AddBar(BarsPeriodType type, int value, DateTime time, double open, double high, double low, double close, long volume)
        {
            lock (History)
            {
                if (!History.ContainsKey((type, value))) History[(type, value)] = new List<Bar>();
                History[(type, value)].Add(new Bar { Time = DateTime.SpecifyKind(time, DateTimeKind.Unspecified), Open = open, High = high, Low = low, Close = close, Volume = volume });
            }
        }

        public override string ToString()
        {
            return FullName;
        }
    }
}
