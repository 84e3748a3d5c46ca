/*
 * Holds one forex quote as a flat set of public get/set properties with no logic, validation or
 * constructor, so any caller or serializer can fill and read it field by field; prices are
 * doubles, sizes, volume and times are longs, and descriptive fields are text.
 */
namespace LantaNo.TDAmeritrade
{
    public class SSAmeritradeForexRecord
    {
        public string assetType { get; set; }
        public string symbol { get; set; }
        /// <summary>
        /// The InDouble and InLong suffixes only repeat each property's declared type; unset
        /// numbers stay 0 and unset strings stay null, so a zero price reads the same as a missing
        /// one.
        /// </summary>
        public double bidPriceInDouble { get; set; }
        public double askPriceInDouble { get; set; }
        public double lastPriceInDouble { get; set; }
        public long bidSizeInLong { get; set; }
        public long askSizeInLong { get; set; }
        public long totalVolume { get; set; }
        public long lastSizeInLong { get; set; }
        public long quoteTimeInLong { get; set; }
        public long tradeTimeInLong { get; set; }
        public double highPriceInDouble { get; set; }
        public double lowPriceInDouble { get; set; }
        public double closePriceInDouble { get; set; }
        public string exchange { get; set; }
        public string description { get; set; }
        public double openPriceInDouble { get; set; }
        public double changeInDouble { get; set; }
        public double percentChange { get; set; }
        public string exchangeName { get; set; }
        public long digits { get; set; }
        public string securityStatus { get; set; }
        public double tick { get; set; }
        public double tickAmount { get; set; }
        public string product { get; set; }
        public string tradingHours { get; set; }
        public string isTradable { get; set; }
        public string marketMaker { get; set; }
        public double WkHigh52InDouble { get; set; }
        public double WkLow52InDouble { get; set; }
        public double mark { get; set; }
        public bool delayed { get; set; }
    }
}
