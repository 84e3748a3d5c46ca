/*
 * Plain data shapes for the price feed: a string-based JSON shape for incoming price messages, a
 * ten-level depth snapshot that flattens itself to a pipe-separated line or an object array in the
 * same field order, and small holders for a value pair and an admin command.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace LantaNo.TransAct
{
    public class TransActPriceType
    {
        public string id { get; set; }
        public string pt { get; set; }
        public string v { get; set; }
        public string h { get; set; }
        public string l { get; set; }
        public List<string> ls { get; set; }
        public List<string> lp { get; set; }
        public List<string> t { get; set; }
        public List<string> bp { get; set; }
        public List<string> bs { get; set; }
        public List<string> ap { get; set; }
        /// <summary>
        /// The @ prefix lets the C# keyword as serve as the member name, so the property, and its
        /// JSON key, is as.
        /// </summary>
        public List<string> @as { get; set; }
        public TransActPriceType()
        {
        }
    }

    /// <summary>
    /// Inside this namespace the name ValueType binds to this class rather than System.ValueType.
    /// </summary>
    public class ValueType
    {
        public int Volume;
        public double Price;
    }

    /// <summary>
    /// This holds ten levels of depth per side. The arrays are fixed at 10, and only ToArray
    /// assumes bids and asks have the same length.
    /// </summary>
    public class UpdatePacket
    {
        public double[] BidPrices = new double[10];
        public double[] AskPrices = new double[10];
        public int[] BidSizes = new int[10];
        public int[] AskSizes = new int[10];

        public string Symbol { get; set; }
        public long Count { get; set; }
        public long LastSize { get; set; }
        public double Low { get; set; }
        public double High { get; set; }
        public double Last { get; set; }

        /// <summary>
        /// Fields come in a fixed order: symbol, last, last size, low, high, then ten bid price and
        /// size pairs, then ten ask pairs, then Count with no trailing pipe, 46 fields in all;
        /// numbers use the current culture's formatting.
        /// </summary>
        public override string ToString()
        {
            StringBuilder lResult = new StringBuilder();
            string lPipe = "|";
            lResult.Append(Symbol).Append(lPipe); //0
            lResult.Append(Last).Append(lPipe);   //1
            lResult.Append(LastSize).Append(lPipe); //2
            lResult.Append(Low).Append(lPipe); //3
            lResult.Append(High).Append(lPipe); //4
            for (int i = 0; i < BidPrices.Length; i++)
            {
                lResult.Append(BidPrices[i]).Append(lPipe);
                lResult.Append(BidSizes[i]).Append(lPipe);
            }
            for (int i = 0; i < AskPrices.Length; i++)
            {
                lResult.Append(AskPrices[i]).Append(lPipe);
                lResult.Append(AskSizes[i]).Append(lPipe);
            }
            lResult.Append(Count);

            return lResult.ToString();
        }

        public Object[] ToArray()
        {
            // lIndex starts at the last header slot and is pre-incremented, so bid i lands at 5+2i
            // and 6+2i and the asks start at 25; since Count is left out, the array holds 45
            // values.
            int lIndex = 4;
            Object[] lValues = new Object[5 + 2 * BidPrices.Length + 2 * AskPrices.Length];
            lValues[  0] = Symbol; //0
            lValues[  1] = Last;   //1
            lValues[  2] = LastSize; //2
            lValues[  3] = Low; //3
            lValues[  4] = High; //4
            for (int i = 0; i < BidPrices.Length; i++)
            {
                lValues[++lIndex] = BidPrices[i];
                lValues[++lIndex] = BidSizes[i];
            }
            for (int i = 0; i < BidPrices.Length; i++)
            {
                lValues[++lIndex] = AskPrices[i];
                lValues[++lIndex] = AskSizes[i];
            }

            return lValues;
        }
    }

    public class TransActDataPacket
    {
        public string x { get; set; }
        public TransActDataPacket()
        {
        }
    }

    public class AdminUpdateType
    {
        public string cmd;
        public string username;
        public string password;
        public string api_key;
        public string action_username;
        public string mode;
        public AdminUpdateType()
        {
        }
    }
}
