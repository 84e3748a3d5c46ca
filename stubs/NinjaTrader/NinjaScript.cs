// Stand-in for NinjaTrader 8 (host program): the script bases the host creates and steps through
// their states.
using System;
using System.Collections.Generic;
using System.Linq;
using NinjaTrader.Cbi;
using NinjaTrader.Code;
using NinjaTrader.Data;
using NinjaTrader.Gui.Chart;

namespace NinjaTrader.NinjaScript
{
    /// <summary>
    /// NinjaTrader also has a Transition state between Historical and Realtime, which this enum
    /// lacks.
    /// </summary>
    public enum State { SetDefaults, Configure, DataLoaded, Historical, Realtime, Terminated }

    public enum Calculate { OnPriceChange }

    public enum PrintTo { OutputTab1 }

    [AttributeUsage(AttributeTargets.Property)]
    public class NinjaScriptPropertyAttribute : Attribute { }

    public abstract class NinjaScriptBase
    {
        public State State { get; private set; }
        public string Name { get; set; }
        public string Description { get; set; }

        public void Print(object value)
        {
            Output.Process(value == null ? string.Empty : value.ToString(), PrintTo.OutputTab1);
        }

        protected virtual void OnStateChange() { }

        /// <summary>Host side: moves the script to a state and lets it handle the change.</summary>
        public void SetState(State state)
        {
            State = state;
            OnStateChange();
        }
    }

    public abstract class AddOnBase : NinjaScriptBase { }

    public class PriceSeries
    {
        public PriceSeries(Bars bars) { Bars = bars; }
        public Bars Bars { get; private set; }
    }
}

namespace NinjaTrader.NinjaScript.Indicators
{
    public abstract class Indicator : NinjaScriptBase
    {
        readonly List<Bars> series = new List<Bars>();

        public Calculate Calculate { get; set; }
        public bool IsOverlay { get; set; }
        public bool DisplayInDataBox { get; set; }
        public bool DrawOnPricePanel { get; set; }
        public bool DrawHorizontalGridLines { get; set; }
        public bool DrawVerticalGridLines { get; set; }
        public bool PaintPriceMarkers { get; set; }
        public bool IsSuspendedWhileInactive { get; set; }
        public ScaleJustification ScaleJustification { get; set; }

        public Bars[] BarsArray { get { lock (series) return series.ToArray(); } }
        public PriceSeries[] Closes { get { return BarsArray.Select(b => new PriceSeries(b)).ToArray(); } }
        /// <summary>
        /// Highs, Lows and Opens give the same objects as Closes here, each only wrapping the bars,
        /// while NinjaTrader keeps a separate series for each price.
        /// </summary>
        public PriceSeries[] Highs { get { return Closes; } }
        public PriceSeries[] Lows { get { return Closes; } }
        public PriceSeries[] Opens { get { return Closes; } }
        public Instrument Instrument { get { return BarsArray[0].Instrument; } }
        public BarsPeriod BarsPeriod { get { return BarsArray[0].BarsPeriod; } }
        public int BarsInProgress { get; private set; }

        /// <summary>
        /// Host side (the chart's own series first): adds a series, and passes each tick of its
        /// instrument to OnMarketData with BarsInProgress set to the series' index.
        /// </summary>
        public void AddBars(Bars bars)
        {
            int index;
            lock (series)
            {
                index = series.Count;
                series.Add(bars);
            }
            bars.Instrument.MarketData.Update += (sender, e) =>
            {
                lock (series)
                {
                    BarsInProgress = index;
                    OnMarketData(e);
                }
            };
        }

        public void AddDataSeries(string instrumentName, BarsPeriodType periodType, int value)
        {
            AddBars(new Bars(Instrument.GetInstrument(instrumentName, false), new BarsPeriod { BarsPeriodType = periodType, Value = value }));
        }

        protected virtual void OnMarketData(MarketDataEventArgs marketDataUpdate) { }
    }
}

namespace NinjaTrader.NinjaScript.DrawingTools
{
    public class PriceLevel
    {
        public PriceLevel() { }
    }
}
