/*
 * Streams Polygon stock trades and quotes, driven by the server's status events rather than by the
 * socket opening. Connect keeps the api key, builds the address and opens the socket without
 * waiting. A "connected" status sends the key, "auth_success" sets Connected and subscribes every
 * stored symbol, and "auth_failed" sets Error. Subscribe and Unsubscribe update the shared symbol
 * list under a lock and reach the server directly only while Connected. Trade and quote events are
 * turned into packets on MainForm's feed queue.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using GarvaNor;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using WebSocketSharp;

namespace LantaNo.Vendors.Polygon
{
    /// <summary>
    /// The Polygon feed: Polygon's stocks websocket at host:port/stocks. Once the server says it is
    /// connected the apiKey authenticates; after auth_success every symbol is subscribed to trades
    /// (T.) and quotes (Q.), and each trade or quote event becomes a data packet.
    /// </summary>
    public class SSPolygonClass : IVendorInterface
    {
        public SSEnums.Vendors Vendor { get; } = SSEnums.Vendors.Polygon;

        /// <summary>
        /// Its transitions are queued as State packets, and Status reports its name.
        /// </summary>
        private SSStateClass _state = new SSStateClass(SSEnums.Vendors.Polygon);
        private WebSocket _socket = null;
        /// <summary>
        /// Kept from Connect until the server's "connected" status asks for it.
        /// </summary>
        private string _apiKey = string.Empty;
        /// <summary>
        /// Subscribed symbols, all subscribed again on every auth_success.
        /// </summary>
        private List<string> _symbols = new List<string>();

        private void NotImplemented(MethodBase AMethod)
        {
            // Logged at Info level.
            MainForm.Log.Info(AMethod, "Not implemented");
        }

        public void Connect(string[] AList)
        {
            try
            {
                _apiKey = SSLibrary.GetValue("apiKey", AList);
                _state.Set("Connect", SSEnums.ConnectionState.Connecting);
                // The address is host, a colon, the port and then /stocks, so host H and port P
                // give "H:P/stocks".
                _socket = new WebSocket(SSLibrary.GetValue("host", AList) + ":" + SSLibrary.GetValue("port", AList) + "/stocks", new string[0]);
                _socket.OnMessage += Socket_OnMessage;
                _socket.OnError += Socket_OnError;
                _socket.OnClose += Socket_OnClose;
                // Returns before the socket is open; with no OnOpen handler, authentication starts
                // only when the server's "connected" status arrives.
                _socket.ConnectAsync();
            }
            catch (Exception E)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), E);
            }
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
                // Any close sets Disconnected, replacing Error after a failed authentication.
                _state.Set("Socket_OnClose", SSEnums.ConnectionState.Disconnected);
            }
            catch (Exception E)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), E);
            }
        }

        private void Send(string AAction, string AParams)
        {
            try
            {
                // Serialises to {"action":...,"params":...}; the @ lets the keyword params be the
                // property name.
                _socket.Send(JsonConvert.SerializeObject(new { action = AAction, @params = AParams }));
            }
            catch (Exception E)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), E);
            }
        }

        private void SendSymbol(string AAction, string ASymbol)
        {
            // Asks for trades and quotes together; for symbol XYZ the params are "T.XYZ,Q.XYZ".
            Send(AAction, "T." + ASymbol + ",Q." + ASymbol);
        }

        /// <summary>
        /// Every message is an array of events: status events, trades (T) and quotes (Q).
        /// </summary>
        private void Socket_OnMessage(object sender, MessageEventArgs e)
        {
            try
            {
                // A message that is not a JSON array throws, and the catch logs it with the raw
                // text.
                foreach (JToken item in JArray.Parse(e.Data))
                {
                    // Events of any other type are ignored.
                    switch ((string)item["ev"])
                    {
                        case "status": StatusEvent(item); break;
                        case "T":
                        case "Q": DataEvent(item); break;
                    }
                }
            }
            catch (Exception E)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), E, e.Data);
            }
        }

        private void StatusEvent(JToken AStatus)
        {
            try
            {
                switch ((string)AStatus["status"])
                {
                    case "connected":
                        Send("auth", _apiKey);
                        break;

                    case "auth_success":
                        // Connected is set before the stored symbols are sent, and they are
                        // subscribed again after each auth_success.
                        _state.Set("auth_success", SSEnums.ConnectionState.Connected);
                        lock (_symbols)
                        {
                            foreach (string symbol in _symbols) SendSymbol("subscribe", symbol);
                        }
                        break;

                    case "auth_failed":
                        // The server's message is logged and the state set to Error; the socket is
                        // left for the server to close.
                        MainForm.Log.Error(MethodBase.GetCurrentMethod(), (string)AStatus["message"]);
                        _state.Set("auth_failed", SSEnums.ConnectionState.Error);
                        break;
                }
            }
            catch (Exception E)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), E);
            }
        }

        private void DataEvent(JToken AEvent)
        {
            try
            {
                SSDataClass data = new SSDataClass();
                data.Feed = SSEnums.Vendors.Polygon.ToString();
                data.Type = SSEnums.DataPacketType.Feed.ToString();
                data.Caller = "Socket_OnMessage";
                data.Symbol = (string)AEvent["sym"];
                // t is Unix time in milliseconds, shown in local time; a t of 1000 is one second
                // past the epoch.
                data.UpdateTime = DateTimeOffset.FromUnixTimeMilliseconds((long)AEvent["t"]).LocalDateTime;
                // A trade fills the last price and size, and a quote fills bid and ask; a missing
                // field throws, and that event queues nothing.
                if ((string)AEvent["ev"] == "T")
                {
                    data.Last = (double)AEvent["p"];
                    data.LastSize = (long)AEvent["s"];
                }
                else
                {
                    data.Bid = (double)AEvent["bp"];
                    data.BidSize = (long)AEvent["bs"];
                    data.Ask = (double)AEvent["ap"];
                    data.AskSize = (long)AEvent["as"];
                }
                // Queued in the default ToString format.
                MainForm.QueueFeed.Enqueue(data.ToString());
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
        /// Data arrives by subscription, so a pull request only logs.
        /// </summary>
        public void GetQuotes() { NotImplemented(MethodBase.GetCurrentMethod()); }

        public void Subscribe(string ASymbol)
        {
            try
            {
                lock (_symbols) _symbols.Add(ASymbol);
                // While not connected, the symbol waits in the list until auth_success subscribes
                // it.
                if (_state.State == SSEnums.ConnectionState.Connected) SendSymbol("subscribe", ASymbol);
            }
            catch (Exception E)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), E);
            }
        }

        public void Unsubscribe(string ASymbol)
        {
            try
            {
                lock (_symbols) _symbols.Remove(ASymbol);
                // The symbol is dropped from the list in every state, so the next auth_success
                // will not subscribe it.
                if (_state.State == SSEnums.ConnectionState.Connected) SendSymbol("unsubscribe", ASymbol);
            }
            catch (Exception E)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), E);
            }
        }

        public void RequestHistory(string[] AList) { NotImplemented(MethodBase.GetCurrentMethod()); }
        /// <summary>
        /// Only the state name.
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
