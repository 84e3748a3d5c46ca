/*
 * Plain data classes that mirror the JSON of one market-data quote: an id, a timestamp, a contract
 * id and an Entries object. Each entry kind is its own small class holding a price, a size or
 * both, so a JSON deserializer can fill them by matching property names.
 */
using System;
using WebSocket4Net;

namespace LantaNo.Tradovate.Quotes
{
    public class QuoteJson
    {
        public int       id { get; set; }
        public DateTime  timestamp { get; set; }
        public int       contractId { get; set; }
        /// <summary>
        /// Entry kinds that were never assigned stay null, so code reading a quote has to check
        /// each entry before using it.
        /// </summary>
        public Entries   entries { get; set; }
    }
    public class Entries 
    {   
        public Bid Bid { get; set; }
        public Offer Offer { get; set; }
        public Trade Trade { get; set; }
        public OpeningPrice OpeningPrice { get; set; }
        public SettlementPrice SettlementPrice { get; set; }
        public TotalTradeVolume TotalTradeVolume { get; set; }
        public OpenInterest OpenInterest { get; set; }
        public HighPrice HighPrice { get; set; }
        public LowPrice LowPrice { get; set; }
    }

    // 
    // ENTRIES
    //
    public class Bid
    { 
        public double price { get; set; }
        public int size { get; set; }
    }
    public class HighPrice
    {
        public double price { get; set; }   
    }
    public class LowPrice
    {
        public double price { get; set; }   
    }
    public class Offer
    {
        public double price { get; set; }
        public int size { get; set; }
    }
    public class OpeningPrice
    {
        public double price { get; set; }
    }
    public class OpenInterest
    {
        /// <summary>
        /// Open interest and total trade volume carry only a size and no price.
        /// </summary>
        public int size { get; set; } 
    }
    public class SettlementPrice
    {
        public double price { get; set; }
    }
    public class TotalTradeVolume
    {
        public int size { get; set; }
    }
}
