/*
 * Streams CQG quotes through a chain of messages keyed by ids. Connect stores the credentials and
 * opens the socket without waiting. When it opens, the logon is sent, and a successful logonResult
 * sets the base time and state and sends one symbol resolution request per stored symbol,
 * remembering each request id against its symbol. Each resolution report then gives a contract id,
 * stored with its symbol and price scale and subscribed. Incoming market data is looked up by that
 * contract id to name and scale its quotes. The symbol, request and contract tables are locked
 * because socket callbacks and Subscribe or Unsubscribe calls can reach them at the same time.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using GarvaNor;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using WebSocketSharp;

namespace LantaNo.Vendors.CQG
{
    /// <summary>
    /// The CQG feed: CQG's WebAPI over a websocket, its messages in the schema's JSON form (a
    /// ClientMsg out, a ServerMsg in). Connect logs on, Subscribe resolves the symbol and subscribes
    /// its contract, and each trade, best bid or best ask quote that arrives becomes a data packet.
    /// </summary>
    public class SSCQGClass : IVendorInterface
    {
        public SSEnums.Vendors Vendor { get; } = SSEnums.Vendors.CQG;

        /// <summary>
        /// What a contract id maps to: the symbol shown in packets and the factor that turns
        /// scaledPrice into a price.
        /// </summary>
        private class Contract
        {
            public string Symbol;
            /// <summary>
            /// A default of 1 passes scaledPrice through unchanged.
            /// </summary>
            public double Scale = 1;
        }

        private SSStateClass _state = new SSStateClass(SSEnums.Vendors.CQG);
        private WebSocket _socket = null;
        /// <summary>
        /// The credentials are kept from Connect until the socket opens and the logon is sent.
        /// </summary>
        private string _username = string.Empty;
        private string _password = string.Empty;
        // Quote times are milliseconds from the base time that logonResult gives.
        private DateTime _baseTime = DateTime.MinValue;
        /// <summary>
        /// Raised under the _requests lock, so ids start at 1 and never repeat within an instance.
        /// </summary>
        private uint _requestId = 0;
        /// <summary>
        /// Every subscribed symbol; all of them are resolved again after each successful logon.
        /// </summary>
        private List<string> _symbols = new List<string>();
        /// <summary>
        /// Maps a resolution request id to the symbol asked for, so a report can carry that name.
        /// </summary>
        private Dictionary<uint, string> _requests = new Dictionary<uint, string>();
        /// <summary>
        /// Maps a contract id to its symbol and scale; it is filled by SymbolResolved and read by
        /// RealTimeMarketData and Unsubscribe.
        /// </summary>
        private Dictionary<uint, Contract> _contracts = new Dictionary<uint, Contract>();

        /// <summary>
        /// Handles a server message given as JSON (MainForm's CQG "Test 1") as if it had arrived.
        /// </summary>
        public void Test(string AJson)
        {
            ProcessMessage(AJson);
        }

        private void NotImplemented(MethodBase AMethod)
        {
            // Logged at Info level.
            MainForm.Log.Info(AMethod, "Not implemented");
        }

        public void Connect(string[] AList)
        {
            try
            {
                _username = SSLibrary.GetValue("username", AList);
                _password = SSLibrary.GetValue("password", AList);
                _state.Set("Connect", SSEnums.ConnectionState.Connecting);
                // Passes an empty subprotocol list.
                _socket = new WebSocket(SSLibrary.GetValue("host", AList), new string[0]);
                _socket.OnOpen += Socket_OnOpen;
                // Every message's text goes to ProcessMessage, the same path Test uses.
                _socket.OnMessage += (sender, e) => ProcessMessage(e.Data);
                _socket.OnError += Socket_OnError;
                _socket.OnClose += Socket_OnClose;
                // Returns before the socket is open; the logon goes out from Socket_OnOpen.
                _socket.ConnectAsync();
            }
            catch (Exception E)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), E);
            }
        }

        private void Socket_OnOpen(object sender, EventArgs e)
        {
            Send(new { logon = new { userName = _username, password = _password, clientAppId = "LantaNo", protocolVersionMajor = 2, protocolVersionMinor = 226 } });
        }

        private void Socket_OnError(object sender, ErrorEventArgs e)
        {
            // Errors are only logged; the state changes when the socket closes.
            MainForm.Log.Error(MethodBase.GetCurrentMethod(), e.Message);
        }

        private void Socket_OnClose(object sender, CloseEventArgs e)
        {
            try
            {
                // Any close, including one after a failed logon, ends at Disconnected and replaces
                // Error.
                _state.Set("Socket_OnClose", SSEnums.ConnectionState.Disconnected);
            }
            catch (Exception E)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), E);
            }
        }

        private void Send(object AMessage)
        {
            try
            {
                // Sending with no socket or on a closed one throws here, and the exception is
                // logged.
                _socket.Send(JsonConvert.SerializeObject(AMessage));
            }
            catch (Exception E)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), E);
            }
        }

        /// <summary>
        /// One ServerMsg: its logonResult, the symbol resolutions among its informationReports, and
        /// the quotes of its realTimeMarketData.
        /// </summary>
        private void ProcessMessage(string AJson)
        {
            try
            {
                // Text that is not a JSON object throws, and the catch logs it with the raw JSON.
                JObject message = JObject.Parse(AJson);
                if (message["logonResult"] != null)
                {
                    // The logon part is read again as a typed object.
                    LogonResult(JsonConvert.DeserializeObject<LogonResultClass>(AJson).logonResult);
                }
                // The parts are handled in this order, and any part that is absent becomes an
                // empty array.
                foreach (JToken report in message["informationReports"] ?? new JArray())
                {
                    SymbolResolved(report);
                }
                foreach (JToken data in message["realTimeMarketData"] ?? new JArray())
                {
                    RealTimeMarketData(data);
                }
            }
            catch (Exception E)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), E, AJson);
            }
        }

        private void LogonResult(LogonResult AResult)
        {
            try
            {
                // On a non-zero code, the base time and symbols are left alone and no resolution
                // is sent.
                if (AResult.resultCode != 0)
                {
                    MainForm.Log.Error(MethodBase.GetCurrentMethod(), AResult.textMessage);
                    _state.Set("LogonResult", SSEnums.ConnectionState.Error);
                    return;
                }
                // The base time is set before Connected, so every quote handled afterwards is
                // timed from it.
                _baseTime = AResult.baseTime;
                _state.Set("LogonResult", SSEnums.ConnectionState.Connected);
                lock (_symbols)
                {
                    // Symbols subscribed before the logon are resolved here; for three symbols,
                    // requests 1, 2 and 3 go out.
                    foreach (string symbol in _symbols) ResolveSymbol(symbol);
                }
            }
            catch (Exception E)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), E);
            }
        }

        private void ResolveSymbol(string ASymbol)
        {
            uint id;
            lock (_requests)
            {
                // Pre-increment under the lock, so the first request is 1 and each id is recorded
                // before its request is sent.
                id = ++_requestId;
                _requests[id] = ASymbol;
            }
            Send(new { informationRequests = new[] { new { id = id, symbolResolutionRequest = new { symbol = ASymbol } } } });
        }

        /// <summary>
        /// A resolved symbol gives its contract, which is then subscribed to trades and best bid and
        /// ask (level 2).
        /// </summary>
        private void SymbolResolved(JToken AReport)
        {
            try
            {
                JToken metadata = AReport.SelectToken("symbolResolutionReport.contractMetadata");
                if (metadata == null)
                {
                    // A report without contract metadata is logged with its text and its compact
                    // JSON, and nothing is subscribed.
                    MainForm.Log.Error(MethodBase.GetCurrentMethod(), (string)AReport["textMessage"], AReport.ToString(Formatting.None));
                    return;
                }
                // A missing contractId throws, and the catch logs it before anything is stored.
                uint contractId = (uint)metadata["contractId"];
                // With no correctPriceScale the scale is 1; with 0.01, a scaledPrice of 12345
                // becomes 123.45.
                Contract contract = new Contract { Symbol = (string)metadata["contractSymbol"], Scale = (double?)metadata["correctPriceScale"] ?? 1 };
                lock (_requests)
                {
                    // The symbol asked for replaces contractSymbol, so packets carry the
                    // subscriber's name; an unknown id keeps contractSymbol.
                    if (_requests.TryGetValue((uint)AReport["id"], out string symbol)) contract.Symbol = symbol;
                }
                // A later report for the same contract replaces the earlier entry.
                lock (_contracts) _contracts[contractId] = contract;
                Send(new { marketDataSubscriptions = new[] { new { contractId = contractId, level = 2 } } });
            }
            catch (Exception E)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), E);
            }
        }

        /// <summary>
        /// Each quote becomes a data packet for its contract: type 0 a trade, 1 the best bid, 2 the
        /// best ask. A quote without a time has the time of the one before it.
        /// </summary>
        private void RealTimeMarketData(JToken AData)
        {
            try
            {
                uint contractId = (uint)AData["contractId"];
                Contract contract;
                lock (_contracts)
                {
                    // Data for an unknown contract is still queued, named by the contract id's
                    // digits with a scale of 1.
                    if (!_contracts.TryGetValue(contractId, out contract)) contract = new Contract { Symbol = contractId.ToString() };
                }
                // Starts at MinValue, so a first quote without a time is stamped MinValue; a time
                // carries forward only within this one data item.
                DateTime time = DateTime.MinValue;
                foreach (JToken quote in AData["quotes"] ?? new JArray())
                {
                    // A quoteUtcTime of 1500 gives the base time plus 1.5 seconds, converted to
                    // local time.
                    if (quote["quoteUtcTime"] != null) time = _baseTime.AddMilliseconds((long)quote["quoteUtcTime"]).ToLocalTime();
                    double price = (long)quote["scaledPrice"] * contract.Scale;
                    // Only the volume's significand is read, and it is 0 when absent.
                    long volume = (long?)quote.SelectToken("volume.significand") ?? 0;

                    SSDataClass data = new SSDataClass();
                    data.Feed = SSEnums.Vendors.CQG.ToString();
                    data.Type = SSEnums.DataPacketType.Feed.ToString();
                    data.Caller = "RealTimeMarketData";
                    data.Symbol = contract.Symbol;
                    data.UpdateTime = time;
                    // The type picks which price and size fields are filled.
                    switch ((int)quote["type"])
                    {
                        case 0: data.Last = price; data.LastSize = volume; break;
                        case 1: data.Bid = price; data.BidSize = volume; break;
                        case 2: data.Ask = price; data.AskSize = volume; break;
                        // Any other quote type skips to the next quote without queuing a packet.
                        default: continue;
                    }
                    // Queued in the default ToString format.
                    MainForm.QueueFeed.Enqueue(data.ToString());
                }
            }
            catch (Exception E)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), E);
            }
        }

        public void Disconnect()
        {
            try
            {
                // The socket's OnClose sets the state.
                if (_socket != null) _socket.Close();
            }
            catch (Exception E)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), E);
            }
        }

        public void Dispose() { }

        /// <summary>
        /// Quotes arrive by subscription, so a pull request only logs.
        /// </summary>
        public void GetQuotes() { NotImplemented(MethodBase.GetCurrentMethod()); }

        public void Subscribe(string ASymbol)
        {
            try
            {
                lock (_symbols) _symbols.Add(ASymbol);
                // When not yet connected, the symbol waits in the list for the next successful
                // logon.
                if (_state.State == SSEnums.ConnectionState.Connected) ResolveSymbol(ASymbol);
            }
            catch (Exception E)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), E);
            }
        }

        /// <summary>
        /// Level 0 ends the subscription of the symbol's contract.
        /// </summary>
        public void Unsubscribe(string ASymbol)
        {
            try
            {
                // Removing the symbol keeps later logons from resolving it again.
                lock (_symbols) _symbols.Remove(ASymbol);
                lock (_contracts)
                {
                    // Every contract mapped to the symbol gets a level 0 request, but its entry
                    // stays in _contracts, so quotes that arrive late are still named.
                    foreach (KeyValuePair<uint, Contract> contract in _contracts)
                    {
                        if (contract.Value.Symbol == ASymbol) Send(new { marketDataSubscriptions = new[] { new { contractId = contract.Key, level = 0 } } });
                    }
                }
            }
            catch (Exception E)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), E);
            }
        }

        public void RequestHistory(string[] AList) { NotImplemented(MethodBase.GetCurrentMethod()); }
        /// <summary>
        /// Only the state name, with no packet count.
        /// </summary>
        public string Status() { return _state.State.ToString(); }
        /// <summary>
        /// Login, RequestHistory and Save only log, and Dispose and TimerUpdate do nothing.
        /// </summary>
        public void Login(string[] AList) { NotImplemented(MethodBase.GetCurrentMethod()); }
        public void Save(string[] AList) { NotImplemented(MethodBase.GetCurrentMethod()); }
        public void TimerUpdate() { }
    }
}
