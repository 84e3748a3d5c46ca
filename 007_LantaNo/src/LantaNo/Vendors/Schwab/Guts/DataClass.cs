namespace LantaNo.Vendors.Schwab.Guts
{
    /// <summary>
    /// The price history reply: the symbol, whether it is empty, and its candles.
    /// </summary>
    public class DataClass
    {
        public string symbol { get; set; }
        public bool empty { get; set; }
        public Candle[] candles { get; set; } = new Candle[0];
    }

    public class Candle
    {
        public double open { get; set; }
        public double high { get; set; }
        public double low { get; set; }
        public double close { get; set; }
        public long volume { get; set; }
        /// <summary>
        /// Epoch milliseconds.
        /// </summary>
        public long datetime { get; set; }
    }
}
