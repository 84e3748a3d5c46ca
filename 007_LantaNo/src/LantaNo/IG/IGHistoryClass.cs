/*
 * Plain data shapes that a JSON price history reply is read into: a list of snapshots, each with a
 * text time, a UTC time, bid and ask pairs for open, high, low and close, and the last traded
 * volume.
 */
using System;
using System.Collections.Generic;

namespace LantaNo.IGHistoryClass
{
    /// <summary>
    /// The price history reply of IG's prices request, as SSIGClass reads it.
    /// </summary>
    public class HistoryClass
    {
        /// <summary>
        /// Starts as an empty list, so an object built without prices still has a list to loop
        /// over.
        /// </summary>
        public List<Price> prices { get; set; } = new List<Price>();
    }

    public class Price
    {
        public string snapshotTime { get; set; }
        public DateTime snapshotTimeUTC { get; set; }
        public BidAsk openPrice { get; set; }
        public BidAsk highPrice { get; set; }
        public BidAsk lowPrice { get; set; }
        public BidAsk closePrice { get; set; }
        public long lastTradedVolume { get; set; }
    }

    public class BidAsk
    {
        public double bid { get; set; }
        public double ask { get; set; }
    }
}
