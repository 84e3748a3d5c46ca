/*
 * Keeps a list of quote subscriptions on a WebSocket and turns incoming quote messages into
 * pipe-delimited feed packets queued on MainForm.QueueFeed. SubscribeToSymbol records a
 * SymbolClass under a new request id and sends the subscribe frame. ProcessSubscriptionMessage
 * matches the reply by that request id and either stores the subscription id or drops the entry.
 * ProcessMarketData splits each quotes batch into QuoteJson objects, and ProcessQuote finds the
 * symbol by subscription id and enqueues only the fields that changed. Each method catches and
 * logs its own exceptions rather than throwing them.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using System.Reflection;
using Microsoft.CSharp.RuntimeBinder;

namespace LantaNo.Tradovate.Quotes
{
    public class QuoteWorker : IDisposable
    {
        /// <summary>
        /// Source of the shared RequestId counter that SubscribeToSymbol advances for each request.
        /// </summary>
        private SSTradovateClass Parent { get; set; } = null;
        private WebSocket4Net.WebSocket Socket { get; set; } = null;
        /// <summary>
        /// Holds one entry per symbol name, since AddSymbol skips duplicates; it is searched
        /// linearly by request id, subscription id or name.
        /// </summary>
        private List<SymbolClass> Symbols { get; set; } = new List<SymbolClass>();

        /// <summary>
        /// Only stores the references; nothing is sent here, and a null socket is caught later by
        /// SubscribeToSymbol.
        /// </summary>
        public QuoteWorker(SSTradovateClass AParent, WebSocket4Net.WebSocket ASocket)
        {
            try
            {
                Parent = AParent;
                Socket = ASocket;
            }
            catch (Exception e)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), e);
            }
        }


        public void Dispose()
        {

            try
            {
            }
            catch (Exception e)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), e);
            }
        }

        /// <summary>
        /// Returns the first entry whose request id matches, or null; this is how a subscription
        /// reply is tied back to the symbol that asked for it.
        /// </summary>
        SymbolClass GetSymbolFromRequestId(int ARequestId)
        {
            SymbolClass retVal = null;
            try
            {
                foreach (SymbolClass Symbol in Symbols)
                {
                    if (Symbol.RequestId == ARequestId)
                    {
                        retVal = Symbol;
                        break;
                    }
                }
            }
            catch (Exception e)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), e);
            }
            return retVal;
        }

        /// <summary>
        /// Converts to UTC, then counts whole seconds since 1970-01-01 UTC, cutting off the
        /// fraction through the int cast; a time equal to 00:01:30.7 UTC on that day gives 90.
        /// </summary>
        long LocalTimeToEpoch(DateTime ALocalTime)
        {
            long retVal = 0;
            try
            {
                // Convert the local DateTime to UTC
                DateTime utcDateTime = ALocalTime.ToUniversalTime();

                // Calculate the Epoch time
                retVal = (int)(utcDateTime - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
            }
            catch (Exception e)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), e);
            }
            return retVal;
        }

        /// <summary>
        /// SpecifyKind only relabels the value as UTC without shifting its clock time, so the input
        /// must already hold UTC; 1970-01-01 00:00:10 gives 10.
        /// </summary>
        long UTCDateTimeToEpoch(DateTime AUTCTime)
        {
            long retVal = 0;
            try
            {
                DateTime utcDateTime = DateTime.SpecifyKind(AUTCTime, DateTimeKind.Utc);

                DateTimeOffset dateTimeOffset = new DateTimeOffset(utcDateTime, TimeSpan.Zero); // Use TimeSpan.Zero for UTC
                retVal = dateTimeOffset.ToUnixTimeSeconds();
            }
            catch (Exception e)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), e);
            }
            return retVal;
        }


        /// <summary>
        /// Quotes carry the subscription id, not the request id, so this lookup works only after
        /// ProcessSubscriptionMessage has stored that id on the entry.
        /// </summary>
        SymbolClass GetSymbolWithSubscriptionId(int ASubscriptionId)
        {
            SymbolClass retVal = null;
            try
            {
                foreach (SymbolClass Symbol in Symbols)
                {
                    if (Symbol.SubscriptionId == ASubscriptionId)
                    {
                        retVal = Symbol;
                        break;
                    }
                }
            }
            catch (Exception e)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), e);
            }
            return retVal;
        }

        /// <summary>
        /// A quote whose id matches no entry is dropped. Otherwise the stored values are compared
        /// with the new ones, and only the fields that differ are written into the outgoing packet.
        /// </summary>
        void ProcessQuote(QuoteJson AQuote)
        {
            try
            {
                bool NeedUpDate = false;

                SymbolClass Symbol = GetSymbolWithSubscriptionId(AQuote.id);

                if (Symbol == null)
                {
                    return;
                }

                // The packet starts with only symbol, feed and type set; every other field stays
                // at its default unless a change below fills it in, so each packet carries a
                // delta.
                SSDataClass DataServerData = new SSDataClass();
                DataServerData.Symbol = Symbol.Symbol;
                DataServerData.Feed = SSEnums.Vendors.Tradovate.ToString();
                DataServerData.Type = SSEnums.DataPacketType.Feed.ToString();

                // Bid and ask are stored on every quote but reach the packet only inside the
                // volume branch below, compared against the Prev values.
                Symbol.Bid = AQuote.entries.Bid.price;
                Symbol.BidSize = AQuote.entries.Bid.size;
                Symbol.Ask = AQuote.entries.Offer.price;
                Symbol.AskSize = AQuote.entries.Offer.size;

                // CompareTo returning non-zero means the price moved; on the first quote the
                // stored default is compared, so any non-default price counts as a change.
                if (AQuote.entries.HighPrice.price.CompareTo(Symbol.High) != 0)
                {
                    NeedUpDate = true;
                    Symbol.High = AQuote.entries.HighPrice.price;
                    DataServerData.High = Symbol.High;
                }
                if (AQuote.entries.LowPrice.price.CompareTo(Symbol.Low) != 0)
                {
                    NeedUpDate = true;
                    Symbol.Low = AQuote.entries.LowPrice.price;
                    DataServerData.Low = Symbol.Low;
                }
                if (AQuote.entries.OpeningPrice.price.CompareTo(Symbol.Open) != 0)
                {
                    NeedUpDate = true;
                    Symbol.Open = AQuote.entries.OpeningPrice.price;
                    DataServerData.Open = Symbol.Open;
                }
                if (AQuote.entries.SettlementPrice.price.CompareTo(Symbol.Yesterday) != 0)
                {
                    NeedUpDate = true;
                    Symbol.Yesterday = AQuote.entries.SettlementPrice.price;
                    DataServerData.PrevClose = Symbol.Yesterday;
                }
                // Trade data is sent when total volume changes or is 0, so a zero volume resends
                // on every quote; stored 1200 and incoming 1205 enter this branch and send last,
                // volume and trade size.
                if (AQuote.entries.TotalTradeVolume.size != Symbol.Volume || AQuote.entries.TotalTradeVolume.size == 0)
                {
                    NeedUpDate = true;
                    Symbol.Last = AQuote.entries.Trade.price;
                    DataServerData.Last = Symbol.Last;
                    Symbol.Volume = AQuote.entries.TotalTradeVolume.size;
                    DataServerData.Volume = Symbol.Volume;
                    Symbol.LastSize = AQuote.entries.Trade.size;
                    // Sizes of 0 or 1 are kept on the symbol but not placed in the packet, so a
                    // trade size of 1 leaves LastSize at its default.
                    if (Symbol.LastSize > 1)
                    {
                        DataServerData.LastSize = Symbol.LastSize;
                    }
                    // Prev values record what was last sent, so the same bid is not repeated in
                    // later packets.
                    if (Symbol.Bid.CompareTo(Symbol.PrevBid) != 0)
                    {
                        Symbol.PrevBid = Symbol.Bid;
                        DataServerData.Bid = Symbol.Bid;
                    }
                    if (Symbol.BidSize != Symbol.PrevBidSize)
                    {
                        Symbol.PrevBidSize = Symbol.BidSize;
                        if (Symbol.BidSize > 1)
                        {
                            DataServerData.BidSize = Symbol.BidSize;
                        }
                    }
                    if (Symbol.Ask.CompareTo(Symbol.PrevAsk) != 0)
                    {
                        Symbol.PrevAsk = Symbol.Ask;
                        DataServerData.Ask = Symbol.Ask;
                    }
                    if (Symbol.AskSize != Symbol.PrevAskSize)
                    {
                        Symbol.PrevAskSize = Symbol.AskSize;
                        if (Symbol.AskSize > 1)
                        {
                            DataServerData.AskSize = Symbol.AskSize;
                        }
                    }
                    // The quote timestamp becomes both the packet's epoch seconds and its message
                    // text.
                    Symbol.UpdateTime = AQuote.timestamp;
                    Symbol.Epoch = UTCDateTimeToEpoch(Symbol.UpdateTime);
                    DataServerData.Epoch = Symbol.Epoch;
                    DataServerData.Message = Symbol.UpdateTime.ToString();
                }
                // Set by any changed branch; a bid or ask change alone, with volume unchanged and
                // non-zero, sends nothing.
                if (NeedUpDate)
                {
                    MainForm.QueueFeed.Enqueue(DataServerData.ToString(SSEnums.ToStringType.Pipe));
                }

            }
            catch (Exception e)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), e);
            }
        }





        /// <summary>
        /// Only status 200 is handled, and any other status is ignored. Reading the dynamic members
        /// can throw binder exceptions, which end in the catch.
        /// </summary>
        public void ProcessSubscriptionMessage(dynamic AJson)
        {
            try
            {
                string ErrorText = null;
                int Status = AJson.s;
                if (Status == 200)
                {
                    int id = AJson.i;
                    dynamic d = AJson.d;

                    // If success, the 'd' property value is null.
                    // if Fail the 'd' property has a value that includes the reason.
                    //"errorText":"Market data subscription limit reached",
                    //"errorCode":"QUOTE_INUSE"
                    if (d != null)
                    {
                        ErrorText = d.errorText;
                    }
                    // A rejected subscription is removed from Symbols, so a later call to
                    // SubscribeToSymbol can try it again.
                    if (ErrorText != null && ErrorText.Length > 0)
                    {
                        string ErrorCode = d.errorCode;
                        MainForm.Log.Error(MethodBase.GetCurrentMethod(), ErrorText + ": " + ErrorCode);
                        SymbolClass Rejected = GetSymbolFromRequestId(id);
                        if (Rejected != null)
                        {
                            Symbols.Remove(Rejected);
                        }
                        return;
                    }
                    else
                    {
                        SymbolClass Symbol = GetSymbolFromRequestId(id);
                        if (Symbol != null)
                        {
                            // subscriptionId is the key that ProcessQuote later uses to find this
                            // entry.
                            string Mode = d.mode;
                            Symbol.Mode = Mode;
                            long SubscriptionId = d.subscriptionId;
                            Symbol.SubscriptionId = SubscriptionId;
                        }

                    }
                }
            }
            catch (Exception e)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), e);
            }
        }

        /// <summary>
        /// If the name is already present, the existing entry and its original request id are kept,
        /// and the new id is discarded.
        /// </summary>
        void AddSymbol(string ASymbol, int ARequestId)
        {
            try
            {
                // Check if the symbol already exists in the list
                bool exists = false;
                foreach (SymbolClass symbolClass in Symbols)
                {
                    if (symbolClass.Symbol == ASymbol)
                    {
                        exists = true;
                        break;
                    }
                }

                // If the symbol doesn't exist, add it to the list
                if (!exists)
                {
                    SymbolClass NewSymbolClass = new SymbolClass(ASymbol, ARequestId);
                    Symbols.Add(NewSymbolClass);
                }
            }
            catch (Exception e)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), e);
            }
        }
        /// <summary>
        /// Exact, case-sensitive match on the symbol name.
        /// </summary>
        SymbolClass GetSymbolWithSymbolName(string ASymbol)
        {
            SymbolClass retVal = null;
            try
            {
                foreach (SymbolClass Symbol in Symbols)
                {
                    if (Symbol.Symbol == ASymbol)
                    {
                        retVal = Symbol;
                        break;
                    }
                }
            }
            catch (Exception e)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), e);
            }
            return retVal;
        }


        public void SubscribeToSymbol(string ASymbol)
        {
            try
            {
                if (Socket == null)
                {
                    MainForm.Log.Error(MethodBase.GetCurrentMethod(), "Socket == null. Cannot Subscribe to " + ASymbol);
                    return;
                }
                SymbolClass Symbol = GetSymbolWithSymbolName(ASymbol);
                // An entry still waiting for its reply also counts as subscribed, so a repeat call
                // during that wait sends nothing.
                if (Symbol != null)
                {
                    MainForm.Log.Info(MethodBase.GetCurrentMethod(), "Already subscribed to " + ASymbol);
                    return;
                }
                // The shared counter is advanced first and its new value used, so this request
                // never reuses the id of the one before (authorize takes 1).
                int RequestId = ++Parent.RequestId;
                MainForm.Log.Info(MethodBase.GetCurrentMethod(), "Subscribe to " + ASymbol);
                // The entry is added before sending so that the reply can be matched by request id
                // when it arrives.
                AddSymbol(ASymbol, RequestId);

                // Define the Body
                string BodyJson = JsonConvert.SerializeObject(new { symbol = ASymbol });

                // Define the messageToSend
                string messageToSend = string.Format("md/subscribeQuote\n{0}\n\n{1}", RequestId, BodyJson);

                // Send the formatted message
                Socket.Send(messageToSend);
            }
            catch (Exception e)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), e);
            }
        }

        /// <summary>
        /// A missing d throws and is logged; a null quotes value leaves nothing to do.
        /// </summary>
        public void ProcessMarketData(dynamic AJson)
        {
            try
            {
                dynamic d = AJson.d;
                dynamic quotes = d.quotes;
                if (quotes != null)
                {
                    // The dynamic value is turned back into text and parsed again, so each element
                    // can be deserialized as a typed QuoteJson.
                    Newtonsoft.Json.Linq.JArray quotesArray = Newtonsoft.Json.Linq.JArray.Parse(quotes.ToString());
                    foreach (Newtonsoft.Json.Linq.JToken quote in quotesArray)
                    {
                        Newtonsoft.Json.Linq.JObject JSonQuote = (Newtonsoft.Json.Linq.JObject)quote;
                        // If one element fails to deserialize, the exception leaves the loop and
                        // the rest of that batch is skipped; failures inside ProcessQuote are
                        // logged there and the loop goes on.
                        QuoteJson QuoteMsg = JsonConvert.DeserializeObject<QuoteJson>(JSonQuote.ToString());
                        ProcessQuote(QuoteMsg);
                    }
                }
            }
            catch (Exception e)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), e);
            }
        }
    }
}
