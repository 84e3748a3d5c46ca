/*
 * The connect fields are kept once and reused later: Disconnect builds its LOGOUT request from
 * them, and GetQuotes takes its api_key from them. GetQuotes therefore needs Connect to have run.
 * The socket only carries the admin login and logout, while quotes are pulled over HTTP on each
 * GetQuotes call. Every state change passes through the shared SSStateClass, and Status combines
 * it with the socket and the packet count.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Reflection;
using GarvaNor;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using WebSocketSharp;

namespace LantaNo.TDAmeritrade
{
    /// <summary>
    /// The TD Ameritrade feed. Connect opens the streamer socket given in the request and logs in
    /// with the request's fields (Connected on the LOGIN reply's code 0, Error on any other);
    /// Subscribe and Unsubscribe keep the symbol list; GetQuotes fetches the quotes of those
    /// symbols and queues a data packet for each.
    /// </summary>
    public partial class SSTDAmeritradeClass
    {
        /// <summary>
        /// Written into each quote packet's Feed.
        /// </summary>
        public SSEnums.Vendors Vendor { get; } = SSEnums.Vendors.Ameritrade;

        /// <summary>
        /// Built in the constructor, so every state change from then on is queued as a State
        /// packet.
        /// </summary>
        private SSStateClass State { get; set; } = null;
        private SSWebSocket Socket { get; set; } = null;
        private List<string> Symbols { get; } = new List<string>();
        /// <summary>
        /// The fields from the last Connect. They stay empty until then.
        /// </summary>
        private string[] _connectFields = new string[0];
        /// <summary>
        /// Set by Connect and used as the base of every quotes request.
        /// </summary>
        private string _quotesUrl = string.Empty;
        /// <summary>
        /// Counts quote packets queued since construction and is never reset in the code shown;
        /// Status reports it once connected.
        /// </summary>
        public int PacketCount { get; private set; } = 0;

        public SSTDAmeritradeClass()
        {
            State = new SSStateClass(SSEnums.Vendors.Ameritrade);
            // A new instance queues Ready straight away.
            State.Set(SSEnums.ConnectionState.Ready);
        }

        /// <summary>
        /// The streamer's ADMIN request: account is user_id, source api_key, token password.
        /// </summary>
        private string GetAdminRequest(string ACommand, string[] AList)
        {
            // Each value is looked up by name in the field list; the token goes in nested under
            // parameters.
            var request = new
            {
                service = "ADMIN",
                command = ACommand,
                requestid = 0,
                account = SSLibrary.GetValue("user_id", AList),
                source = SSLibrary.GetValue("api_key", AList),
                parameters = new { token = SSLibrary.GetValue("password", AList) }
            };
            // Wraps the one request in a requests array, giving
            // {"requests":[{"service":"ADMIN","command":...}]}.
            return JsonConvert.SerializeObject(new { requests = new[] { request } });
        }

        public void Connect(string[] AList)
        {
            try
            {
                // Connecting is queued before anything can fail, so a failure below always follows
                // it with Error.
                State.Set(SSEnums.ConnectionState.Connecting);
                _connectFields = AList;
                // The quotes address: the connect field "url", else the vendor's own.
                _quotesUrl = SSLibrary.GetValue("url", AList);
                if (_quotesUrl.Length == 0) _quotesUrl = "https://api.tdameritrade.com/v1/marketdata/quotes";

                // Each Connect makes a new socket and drops any earlier reference.
                Socket = new SSWebSocket(MainForm.Log);
                // Connected or Error comes with the reply to the LOGIN request (Socket_MessageReceived).
                Socket.MessageReceived += Socket_MessageReceived;
                // The handler is attached before connecting, so a LOGIN reply that arrives during
                // Connect is still handled.
                Socket.Connect(SSLibrary.GetValue("streamer", AList), GetAdminRequest("LOGIN", AList));
                // If the socket did not open, the state goes to Error at once; otherwise it stays
                // Connecting until the LOGIN reply sets it.
                if (!Socket.IsOpen) State.Set(SSEnums.ConnectionState.Error);
            }
            catch (Exception ex)
            {
                // Any exception while connecting leaves the state at Error.
                State.Set(SSEnums.ConnectionState.Error);
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// The streamer's replies: a LOGIN reply with code 0 sets Connected, any other code Error.
        /// </summary>
        private void Socket_MessageReceived(object sender, MessageEventArgs e)
        {
            try
            {
                // A message with no "response" array yields no replies, so other streamer messages
                // pass without effect; text that is not a JSON object throws and is logged.
                foreach (JToken reply in JObject.Parse(e.Data)["response"] ?? new JArray())
                {
                    if ((string)reply["command"] != "LOGIN") continue;
                    // A missing content.code cannot be cast to int and throws; the catch logs it
                    // and leaves the state unchanged.
                    State.Set((int)reply.SelectToken("content.code") == 0 ? SSEnums.ConnectionState.Connected : SSEnums.ConnectionState.Error);
                }
            }
            catch (Exception ex)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// Logs in again on the open socket with the request's fields.
        /// </summary>
        public void Login(string[] AList)
        {
            try
            {
                // With no socket this does nothing; the new state still comes only from the LOGIN
                // reply handler.
                if (Socket != null) Socket.Login(GetAdminRequest("LOGIN", AList));
            }
            catch (Exception ex)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), ex);
            }
        }

        public void Disconnect()
        {
            try
            {
                // Disconnecting is queued before the LOGOUT is sent.
                State.Set(SSEnums.ConnectionState.Disconnecting);
                // The streamer ends the session and closes the socket on LOGOUT.
                if (Socket != null) Socket.SendMessage(GetAdminRequest("LOGOUT", _connectFields));
                // Dropping the socket makes Status report Not Connected from now on.
                Socket = null;
                // Disconnected is set right after sending, without waiting for the streamer to
                // close.
                State.Set(SSEnums.ConnectionState.Disconnected);
            }
            catch (Exception ex)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), ex);
            }
        }

        public void Subscribe(string ASymbol)
        {
            try
            {
                // Empty symbols and duplicates are ignored; a null symbol throws on Length, and
                // the exception is logged.
                if (ASymbol.Length > 0 && !Symbols.Contains(ASymbol)) Symbols.Add(ASymbol);
            }
            catch (Exception ex)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), ex);
            }
        }

        public void Unsubscribe(string ASymbol)
        {
            try
            {
                // Removing a symbol that is not in the list changes nothing.
                Symbols.Remove(ASymbol);
            }
            catch (Exception ex)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// async void, so callers cannot await it or see its errors; every failure ends in the
        /// catch and is logged.
        /// </summary>
        public async void GetQuotes()
        {
            try
            {
                if (Symbols.Count == 0) return;
                // The api key and the comma-joined symbols are escaped; for example, EUR/USD and
                // GBP/USD become symbol=EUR%2FUSD%2CGBP%2FUSD.
                string url = $"{_quotesUrl}?apikey={Uri.EscapeDataString(SSLibrary.GetValue("api_key", _connectFields))}&symbol={Uri.EscapeDataString(string.Join(",", Symbols))}";
                using (HttpClient client = new HttpClient())
                {
                    HttpResponseMessage response = await client.GetAsync(url);
                    // A non-success status throws, so that request queues no packets.
                    response.EnsureSuccessStatusCode();
                    // The reply is one object keyed by symbol, and each property's value is one
                    // quote.
                    foreach (JProperty quote in JObject.Parse(await response.Content.ReadAsStringAsync()).Properties())
                    {
                        SSAmeritradeForexRecord record = quote.Value.ToObject<SSAmeritradeForexRecord>();
                        SSDataClass data = new SSDataClass();
                        data.Feed = Vendor.ToString();
                        data.Type = SSEnums.DataPacketType.Feed.ToString();
                        data.Symbol = record.symbol;
                        data.Description = record.description;
                        data.Open = record.openPriceInDouble;
                        data.High = record.highPriceInDouble;
                        data.Low = record.lowPriceInDouble;
                        data.Last = record.lastPriceInDouble;
                        data.Close = record.closePriceInDouble;
                        data.Bid = record.bidPriceInDouble;
                        data.Ask = record.askPriceInDouble;
                        data.BidSize = record.bidSizeInLong;
                        data.AskSize = record.askSizeInLong;
                        data.LastSize = record.lastSizeInLong;
                        data.Volume = record.totalVolume;
                        // quoteTimeInLong is in milliseconds; Epoch is in seconds, as the other feeds send it.
                        data.Epoch = record.quoteTimeInLong / 1000;
                        // Queued in the pipe format, unlike the CQG and Polygon packets, which use
                        // the default ToString.
                        MainForm.QueueFeed.Enqueue(data.ToString(SSEnums.ToStringType.Pipe));
                        PacketCount++;
                    }
                }
            }
            catch (Exception ex)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), ex);
            }
        }

        public string Status()
        {
            // Stays empty if an exception is logged before a result is set.
            string result = string.Empty;
            try
            {
                if (Socket == null) return "Not Connected";
                // The packet count shows only when the socket is open and the LOGIN reply has set
                // Connected.
                if (Socket.IsOpen && State.State == SSEnums.ConnectionState.Connected) return $"Connected: {PacketCount}";
                // Otherwise this is the state name, such as Connecting or Error.
                result = State.State.ToString();
            }
            catch (Exception ex)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), ex);
            }
            return result;
        }

        private void NotImplemented(MethodBase AMethod)
        {
            // Logged as an error, whereas the CQG and Polygon classes log this at Info.
            MainForm.Log.Error(AMethod, "Not implemented.");
        }

        /// <summary>
        /// Dispose and TimerUpdate do nothing, and RequestHistory and Save only log.
        /// </summary>
        public void Dispose() { }
        public void RequestHistory(string[] AList) { NotImplemented(MethodBase.GetCurrentMethod()); }
        public void Save(string[] AList) { NotImplemented(MethodBase.GetCurrentMethod()); }
        public void TimerUpdate() { }
    }
}
