// Stand-in for NinjaTrader 8 (host program): the platform options, the output window and the chart
// enum that the scripts name.
using System;
using NinjaTrader.NinjaScript;

namespace NinjaTrader.Core
{
    public static class Globals
    {
        public static class GeneralOptions
        {
            /// <summary>The display time zone chosen in the platform's options; here the machine's.</summary>
            public static TimeZoneInfo TimeZoneInfo { get; set; } = TimeZoneInfo.Local;
        }
    }
}

namespace NinjaTrader.Code
{
    /// <summary>The output window: here the host's console.</summary>
    public static class Output
    {
        public static void Process(string text, PrintTo printTo)
        {
            Console.WriteLine(text);
        }
    }
}

namespace NinjaTrader.Gui.Chart
{
    public enum ScaleJustification { Right }
}
