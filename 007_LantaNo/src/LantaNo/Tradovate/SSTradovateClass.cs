/*
 * Runs one vendor feed over a WebSocket for market data and routes what arrives to a quote worker
 * and a history worker. Connect first clears any old session, then awaits an access token over
 * HTTP, and only then opens the socket. Once the socket opens, heartbeats start and an authorize
 * request carrying the token is sent. Each incoming frame is dispatched by its first character,
 * and array frames are unpacked into single messages that go to the matching worker. Connection
 * progress is kept in a shared state object that Status reads, and Reset clears the session fields
 * and disposes both workers.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using GarvaNor;
using LantaNo.Tradovate.AccessToken;
using LantaNo.Tradovate.History;
using LantaNo.Tradovate.Quotes;
using SuperSocket.ClientEngine;
using System;
using System.Diagnostics;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Reflection;
using System.Security.Authentication;
using System.Threading.Tasks;
using WebSocket4Net;

namespace LantaNo.Tradovate
{
    public class SSTradovateClass : Vendors.IVendorInterface, IDisposable
    {
        public SSEnums.Vendors Vendor { get; } = SSEnums.Vendors.Tradovate;
        // QUEUES 
        private SSQueue QueueFeed { get; set; } = null;
        private SSQueue QueueSoftware { get; set; } = null;

        // MAIN SOCKET
        public WebSocket4Net.WebSocket Socket { get; private set; } = null;

        // PAYLOAD
        public int PacketCount { get; private set; } = 0;

        // AUTHORIZATION
        public bool Connected { get; private set; } = false;
        /// <summary>
        /// Reset sets this and Connected back to false; Socket_Opened sets Connected to true but
        /// leaves Authorized false.
        /// </summary>
        public bool Authorized { get; private set; } = false;
        /// <summary>
        /// Each authorize request increments this before using it, so after Reset sets it to 0 the
        /// first request goes out with id 1.
        /// </summary>
        public int RequestId { get; set; } = 0;

        // MISC
        bool PlannedDisconnect { get; set; } = false;
        /// <summary>
        /// Shared connection state: the handlers move it through Ready, Connecting, Connected,
        /// Disconnecting, Disconnected or Error, and Status reads it and can correct it.
        /// </summary>
        private SSStateClass State { get; set; } = null;

        // TOKEN CLASS
        private AccessTokenResponseClass AccessResponse { get; set; } = null;

        // WORKER CLASSES
        private QuoteWorker   QuoteWorker   { get; set; } = null;
        /// <summary>
        /// Both workers are created in ConnectToWebSocket and are disposed and cleared by Reset.
        /// Outside that window, calls that reach them hit a null reference, and the exception ends
        /// in the caller's logging catch.
        /// </summary>
        private HistoryWorker HistoryWorker { get; set; } = null;


        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="AQueueFeed"></param>
        /// <param name="AQueueSoftware"></param>
        public SSTradovateClass(SSQueue AQueueFeed, SSQueue AQueueSoftware)
        {
            try
            {
                QueueFeed = AQueueFeed;
                // LogIt writes to MainForm's own QueueFeed rather than to the queue stored here.
                QueueSoftware = AQueueSoftware;
                State = new SSStateClass(SSEnums.Vendors.Tradovate);
                // A new instance starts in Ready before any token or socket exists.
                State.Set(SSEnums.ConnectionState.Ready);
            }
            catch (Exception ex)
            {
                MainForm.Log.Exception(MethodInfo.GetCurrentMethod(), ex);
            }
        }
        /// <summary>
        /// Free
        /// </summary>
        public void Free()
        {
            try
            {
                Dispose();
            }
            catch (Exception ex)
            {
                MainForm.Log.Exception(MethodInfo.GetCurrentMethod(), ex);
            }
        }
        /// <summary>
        /// Dispose
        /// </summary>
        public void Dispose()
        {
            try
            {
            }
            catch (Exception ex)
            {
                MainForm.Log.Exception(MethodInfo.GetCurrentMethod(), ex);
            }
        }
        /// <summary>
        /// GetAccessToken
        /// </summary>
        /// <param name="AList"></param>
        /// <returns></returns>
        private async Task GetAccessToken(string[] AList)
        {
            try
            {
                // With a debugger attached, "-d" is appended right after demo or live in the token
                // host name, so debug runs use the "-d" hosts.
                string type = Debugger.IsAttached ? "-d" : string.Empty;
                AccessTokenWorker auth = new AccessTokenWorker();

                // Only the value DEMO, in any letter case and with surrounding spaces trimmed,
                // picks the demo host; any other value picks live.
                string mode = SSLibrary.GetValue("environment", AList).ToUpper().Trim();
                string url = mode == "DEMO" ? $"https://demo{type}.tradovateapi.com/v1/auth/accesstokenrequest" : $"https://live{type}.tradovateapi.com/v1/auth/accesstokenrequest";
                // A "tokenurl" field in the request takes the place of the fixed address.
                string setting = SSLibrary.GetValue("tokenurl", AList).Trim();
                url = setting.Length > 0 ? setting : url;

                // AccessResponse is cleared before the request, so a failed or throwing request
                // leaves it null and ConnectToWebSocket then refuses to open the socket.
                AccessResponse = null;
                await auth.GetAccessToken(url, AList);
                AccessResponse = auth.AccessResponse;

                // A response without a usable token is also discarded, which keeps the rule that
                // AccessResponse is either null or holds a non-empty token.
                if (AccessResponse.accessToken == null || AccessResponse.accessToken.Length == 0)
                {
                    AccessResponse = null;
                    State.Set(SSEnums.ConnectionState.Error);
                    MainForm.Log.Error(MethodInfo.GetCurrentMethod(), "AccessToken is null or Length == 0");
                }
            }
            catch (Exception ex)
            {
                AccessResponse = null;
                State.Set(SSEnums.ConnectionState.Error);
                MainForm.Log.Exception(MethodInfo.GetCurrentMethod(), ex);
            }
        }
        /// <summary>
        /// Send
        /// </summary>
        /// <param name="AMessage"></param>
        public void Send(string AMessage)
        {
            try
            {
                // A message sent while the socket is not open is dropped silently, with no log
                // entry.
                if (Socket.State != WebSocketState.Open)
                {
                    return;
                }
                Socket.Send(AMessage);
            }
            catch (Exception ex)
            {
                MainForm.Log.Exception(MethodInfo.GetCurrentMethod(), ex);
            }
        }
        /// <summary>
        /// ScheduleHeartbeats
        /// </summary>
        private async void ScheduleHeartbeats()
        {
            // Each call waits 2.5 seconds, sends one "[]" heartbeat and then schedules the next
            // call. Heartbeats therefore repeat every 2.5 seconds until a check finds the socket
            // in any state other than Open, and then the chain stops.
            await Task.Delay(2500);

            // 
            // SEND HEARTBEATS IF THE SOCKET IS STILL OK
            //
            if (Socket.State == WebSocketState.Open)
            {
                Send("[]");
                ScheduleHeartbeats();
            }
        }
        /// <summary>
        /// Socket_Error
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Socket_Error(object sender, ErrorEventArgs e)
        {
            try
            {
                // Socket errors are logged and forwarded through LogIt only; they do not change
                // State.
                LogIt("SSTradovate.Socket_Error", e.Exception.Message);
            }
            catch (Exception ex)
            {
                MainForm.Log.Exception(MethodInfo.GetCurrentMethod(), ex);
            }
        }
        /// <summary>
        /// AuthorizeWebSocket
        /// </summary>
        public void AuthorizeWebSocket()
        {
            try
            {
                //
                // IF WEB SOCKET IS NULL SET ERROR
                //
                if (Socket == null)
                {
                    // No authorize request can be sent without a socket, so this case is reported
                    // as an error state.
                    State.Set(SSEnums.ConnectionState.Error);
                    return;
                }
                //
                // BUILD AUTHORIZE REQUEST
                //
                RequestId++;
                // The request is four newline-separated parts: the endpoint name, the request id,
                // an empty part, and the token as the body. With RequestId 1 this is authorize,
                // then 1, then an empty line, then the token.
                string packet = $"authorize\n{RequestId}\n\n{AccessResponse.accessToken}\n";
                Send(packet);
            }
            catch (Exception ex)
            {
                MainForm.Log.Exception(MethodInfo.GetCurrentMethod(), ex);
            }
        }
        /// <summary>
        /// Socket_Opened
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Socket_Opened(object sender, EventArgs e)
        {
            try
            {
                // Heartbeats start before the state update and before authorization, so the
                // keep-alive loop runs whether or not the authorize send succeeds.
                ScheduleHeartbeats();
                State.Set(SSEnums.ConnectionState.Connected);

                Authorized = false;
                Connected = true;
                // The token fetched in GetAccessToken is sent as soon as the socket reports open.
                AuthorizeWebSocket();
            }
            catch (Exception ex)
            {
                MainForm.Log.Exception(MethodInfo.GetCurrentMethod(), ex);
            }
        }
        /// <summary>
        /// Socket_Closed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Socket_Closed(object sender, EventArgs e)
        {
            try
            {
                State.Set(SSEnums.ConnectionState.Disconnected);
                // Only a close with PlannedDisconnect set tears the session down here. Any other
                // close just reports Disconnected and keeps the socket object and both workers.
                if (PlannedDisconnect)
                {
                    // Reset runs before the socket is disposed, so the workers built on this
                    // socket are disposed first.
                    Reset();
                    Socket.Dispose();
                    Socket = null;
                }
            }
            catch (Exception ex)
            {
                MainForm.Log.Exception(MethodInfo.GetCurrentMethod(), ex);
            }
        }
        /// <summary>
        /// ProcessOpenEvent
        /// </summary>
        /// <param name="AJson"></param>
        private void ProcessOpenEvent(string AJson)
        {
            try
            {
            }
            catch (Exception ex)
            {
                MainForm.Log.Exception(MethodInfo.GetCurrentMethod(), ex);
            }
        }
        /// <summary>
        /// ProcessHeartbeatEvent
        /// </summary>
        /// <param name="AJson"></param>
        private void ProcessHeartbeatEvent(string AJson)
        {
            try
            {
            }
            catch (Exception ex)
            {
                MainForm.Log.Exception(MethodInfo.GetCurrentMethod(), ex);
            }
        }
        /// <summary>
        /// ProcessCloseEvent
        /// </summary>
        /// <param name="AJson"></param>
        private void ProcessCloseEvent(string AJson)
        {
            try
            {
            }
            catch (Exception ex)
            {
                MainForm.Log.Exception(MethodInfo.GetCurrentMethod(), ex);
            }
        }
        /// <summary>
        /// ProcessEvent
        /// </summary>
        /// <param name="APacket"></param>
        private void ProcessEvent(string APacket)
        {
            try
            {
            }
            catch (Exception ex)
            {
                MainForm.Log.Exception(MethodInfo.GetCurrentMethod(), ex);
            }
        }
        /// <summary>
        /// ProcessResponseMessage
        /// </summary>
        /// <param name="AJson"></param>
        private void ProcessResponseMessage(dynamic AJson)
        {
            try
            {
            }
            catch (Exception ex)
            {
                MainForm.Log.Exception(MethodInfo.GetCurrentMethod(), ex);
            }
        }
        /// <summary>
        /// ProcessServerEventMessage
        /// </summary>
        /// <param name="AJson"></param>
        private void ProcessServerEventMessage(dynamic AJson)
        {
            try
            {
                // The "e" field names the event kind. "md" goes to the quote worker and "chart"
                // goes to the history worker, while clock, props, shutdown and unknown kinds are
                // dropped without logging.
                switch ((string)AJson.e)
                {
                    case "md":
                        QuoteWorker.ProcessMarketData(AJson);
                        break;
                    case "chart":
                        HistoryWorker.ProcessChartData(AJson);
                        break;
                    case "clock":
                        break;
                    case "props":
                        break;
                    case "shutdown":
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                MainForm.Log.Exception(MethodInfo.GetCurrentMethod(), ex);
            }
        }
        /// <summary>
        /// ProcessServerEvent
        /// </summary>
        /// <param name="AJson"></param>
        private void ProcessServerEvent(string AJson)
        {
            try
            {
                // A frame may carry several messages, "{...},{...}": each is handled in turn.
                foreach (JToken item in JArray.Parse($"[{AJson}]"))
                {
                    dynamic json = item;
                    // Formatting.None gives compact text with no leading whitespace, which the
                    // index-based kind check below depends on.
                    string message = item.ToString(Formatting.None);

                    // The event kind is read from the third character of the message, which is the
                    // first letter of the first key. For {"e":"md",...} index 0 is '{', 1 is '"' and 2
                    // is 'e'. This relies on the server putting a one-letter key first.
                    string type = message.Substring(2, 1);
                    // If the first key starts with "e", the message goes to
                    // ProcessServerEventMessage. If it starts with "i", it goes to
                    // ProcessResponseMessage, and if it starts with "s", to the quote worker's
                    // subscription handler. Anything else is logged together with the whole
                    // message.
                    switch (type)
                    {
                        case "e":
                            ProcessServerEventMessage(json);
                            break;
                        case "i":
                            ProcessResponseMessage(json);
                            break;
                        case "s":
                            QuoteWorker.ProcessSubscriptionMessage(json);
                            break;
                        default:
                            MainForm.Log.Error(MethodInfo.GetCurrentMethod(), $"Undefined Event Type: {message}");
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                MainForm.Log.Exception(MethodInfo.GetCurrentMethod(), ex);
            }
        }
        /// <summary>
        /// Socket_MessageReceived
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Socket_MessageReceived(object sender, MessageReceivedEventArgs e)
        {
            try
            {
                // Empty frames are ignored and not counted.
                if (e.Message.Length == 0)
                {
                    return;
                }
                
                // The first character selects the handler: "a" goes to ProcessServerEvent, "h" to
                // ProcessHeartbeatEvent, "o" to ProcessOpenEvent and "c" to ProcessCloseEvent.
                string mode = e.Message.Substring(0,1);
                string packet = ExtractPacket(e.Message);
                // PacketCount counts every non-empty frame before dispatch, heartbeats and unknown
                // kinds included, and Status reports it.
                PacketCount++;
                switch (mode)
                {
                    case "a":
                        ProcessServerEvent(packet);
                        break;
                    case "h":
                        ProcessHeartbeatEvent(packet);
                        break;
                    case "o":
                        ProcessOpenEvent(packet);
                        break;
                    case "c":
                        ProcessCloseEvent(packet);
                        break;
                    default:
                        MainForm.Log.Error(MethodInfo.GetCurrentMethod(), $"Undefined Frame: {mode}");
                        break;
                }
            }
            catch (Exception ex)
            {
                MainForm.Log.Exception(MethodInfo.GetCurrentMethod(), ex);
            }
        }
        /// <summary>
        /// ExtractPacket
        /// </summary>
        /// <param name="AServerFrame"></param>
        /// <returns></returns>
        private string ExtractPacket(string AServerFrame)
        {
            string result = string.Empty;
            try
            {
                // A one-character frame such as "h" or "o" has no body and yields an empty string.
                if (AServerFrame.Length > 1)
                {
                    // Drops the first two characters and the last one. For a[{"e":"md"}], length
                    // 13, Substring(2, 10) gives {"e":"md"}.
                    result = AServerFrame.Substring(2, AServerFrame.Length - 3);
                }
            }
            catch (Exception ex)
            {
                MainForm.Log.Exception(MethodInfo.GetCurrentMethod(), ex);
            }
            return result;
        }
        /// <summary>
        /// Reset
        /// </summary>
        private void Reset()
        {
            try
            {
                // Because the token is also cleared below, a later ConnectToWebSocket call without
                // a fresh GetAccessToken sets Error.
                RequestId = 0;
                Connected = false;
                Authorized = false;
                AccessResponse = null;
                // Only the session fields and workers are cleared; Socket and State are left for
                // the caller to handle.
                PlannedDisconnect = false;

                if (QuoteWorker != null)
                {
                    QuoteWorker.Dispose();
                    QuoteWorker = null;
                }
                if (HistoryWorker != null)
                {
                    HistoryWorker.Dispose();
                    HistoryWorker = null;
                }
            }
            catch (Exception ex)
            {
                MainForm.Log.Exception(MethodInfo.GetCurrentMethod(), ex);
            }
        }
        /// <summary>
        /// ConnectToWebSocket
        /// </summary>
        /// <param name="AList"></param>
        private void ConnectToWebSocket(string[] AList)
        {
            try
            {
                //
                // IF ACCESS TOKEN IS NULL OR HAS NO LENGTH SET ERROR
                //
                if (AccessResponse == null || AccessResponse.accessToken.Length == 0)
                {
                    State.Set(SSEnums.ConnectionState.Error);
                    return;
                }
                //
                // BUILD URI FOR THE CORRECT ENVIRONMENT
                //
                string mode = SSLibrary.GetValue("environment", AList).ToUpper().Trim();
                // Only DEMO picks the demo market-data host, the same test GetAccessToken uses for
                // the token host. Unlike the token address, this one does not change when a
                // debugger is attached.
                string uri =  mode == "DEMO" ? "wss://md-d.tradovateapi.com/v1/websocket" : "wss://md.tradovateapi.com/v1/websocket";
                // An "mdurl" field in the request takes the place of the fixed address.
                string setting = SSLibrary.GetValue("mdurl", AList).Trim();
                uri = setting.Length > 0 ? setting : uri;

                //
                // CONNECT TO "MARKET DATA" WEB SOCKET
                //
                State.Set(SSEnums.ConnectionState.Connecting);
                
                // The secure connection is limited to TLS 1.2.
                SslProtocols sslProtocols = SslProtocols.Tls12;
                Socket = new WebSocket4Net.WebSocket(uri, string.Empty, null, null, "", "", WebSocketVersion.None, null, sslProtocols);
                // The library's own pings are turned off because ScheduleHeartbeats sends the
                // heartbeats. NoDelay turns off Nagle batching so small frames go out at once.
                Socket.EnableAutoSendPing = false;
                Socket.NoDelay = true;

                // Handlers are attached before Open so the Opened event and the first messages are
                // not missed; Disconnect detaches the same four handlers.
                Socket.Error += Socket_Error;
                Socket.Opened += Socket_Opened;
                Socket.Closed += Socket_Closed;
                Socket.MessageReceived += Socket_MessageReceived;

                //
                // CREATE WORKER CLASSES
                //
                QuoteWorker   = new QuoteWorker(this, Socket);
                HistoryWorker = new HistoryWorker(this, Socket);

                Socket.Open();
            }
            catch (Exception ex)
            {
                MainForm.Log.Exception(MethodInfo.GetCurrentMethod(), ex);
            }
        }
        /// <summary>
        /// Connect
        /// </summary>
        public async void Connect(string[] AList)
        {
            try
            {
                // Disconnect first detaches the previous socket's handlers and disposes the old
                // workers, so events from an earlier socket no longer reach this instance.
                Disconnect();
                // The caller gets control back at this await, and the socket opens only after the
                // token request has finished. Because the method is async void, errors are logged
                // here instead of reaching the caller.
                await GetAccessToken(AList);
                ConnectToWebSocket(AList);
            }
            catch (Exception ex)
            {
                MainForm.Log.Exception(MethodInfo.GetCurrentMethod(), ex);
            }
        }
        /// <summary>
        /// Disconnect
        /// </summary>
        public void Disconnect()
        {
            try
            {
                // State passes through Disconnecting to Disconnected even when no socket exists.
                State.Set(SSEnums.ConnectionState.Disconnecting);
                Reset();
                if (Socket != null)
                {
                    Connected = false;
                    // The handlers are removed before Close, so Socket_Closed does not run for
                    // this close. Socket keeps its reference until the next ConnectToWebSocket
                    // replaces it.
                    Socket.Error -= Socket_Error;
                    Socket.Opened -= Socket_Opened;
                    Socket.Closed -= Socket_Closed;
                    Socket.MessageReceived -= Socket_MessageReceived;
                    Socket.Close();
                }
                State.Set(SSEnums.ConnectionState.Disconnected);
            }
            catch (Exception ex)
            {
                MainForm.Log.Exception(MethodInfo.GetCurrentMethod(), ex);
            }
        }
        /// <summary>
        /// GetQuotes
        /// </summary>
        public void GetQuotes()
        {
            try
            {
                MainForm.Log.Error(MethodInfo.GetCurrentMethod(), "Not implemented.");
            }
            catch (Exception ex)
            {
                MainForm.Log.Exception(MethodInfo.GetCurrentMethod(), ex);
            }
        }
        /// <summary>
        /// LogIt
        /// </summary>
        /// <param name="ASender"></param>
        /// <param name="AMessage"></param>
        public void LogIt(string ASender, string AMessage)
        {
            try
            {
                SSMessageClass message = new SSMessageClass();
                // The message is tagged with the Heartbeat packet type. It is written to the log
                // and, in pipe form, to MainForm's QueueFeed.
                message.Feed = SSEnums.Vendors.Tradovate.ToString();
                message.Type = SSEnums.DataPacketType.Heartbeat.ToString();
                message.Message = $"{ASender}: {AMessage}";

                MainForm.Log.Info(MethodInfo.GetCurrentMethod(), message.Message);
                MainForm.QueueFeed.Enqueue(message.ToString(SSEnums.ToStringType.Pipe));
            }
            catch (Exception ex)
            {
                MainForm.Log.Exception(MethodInfo.GetCurrentMethod(), ex);
            }
        }
        /// <summary>
        /// Login
        /// </summary>
        /// <param name="AList"></param>
        public void Login(string[] AList)
        {
            try
            {
                MainForm.Log.Error(MethodInfo.GetCurrentMethod(), "Not implemented.");
            }
            catch (Exception ex)
            {
                MainForm.Log.Exception(MethodInfo.GetCurrentMethod(), ex);
            }
        }
        /// <summary>
        /// RequestHistory
        /// </summary>
        /// <param name="AList"></param>
        public void RequestHistory(string[] AList)
        {
            try
            {
                // The history worker exists only between ConnectToWebSocket and Reset, so history
                // can be requested only inside a connected session.
                HistoryWorker.RequestHistory(AList);
            }
            catch (Exception ex)
            {
                MainForm.Log.Exception(MethodInfo.GetCurrentMethod(), ex);
            }
        }
        /// <summary>
        /// Save
        /// </summary>
        /// <param name="AList"></param>
        public void Save(string[] AList)
        {
            try
            {
                MainForm.Log.Error(MethodInfo.GetCurrentMethod(), "Not implemented.");
            }
            catch (Exception ex)
            {
                MainForm.Log.Exception(MethodInfo.GetCurrentMethod(), ex);
            }
        }
        /// <summary>
        /// Status
        /// </summary>
        /// <returns></returns>
        public string Status()
        {
            string result = string.Empty;
            try
            {
                // The state name is captured first and is returned unless one of the checks below
                // returns early or replaces it.
                result = State.State.ToString();

                if (Socket == null)
                {
                    return "Not Connected";
                }
                // An open socket forces State to Connected, so any other state left over is
                // corrected whenever Status is polled.
                if (Socket.State == WebSocketState.Open && State.State != SSEnums.ConnectionState.Connected)
                {
                    State.Set(SSEnums.ConnectionState.Connected);
                }
                if (Socket.State == WebSocketState.Open && State.State == SSEnums.ConnectionState.Connected)
                {
                    // For example, with 42 frames received the result is "Connected: 42".
                    result = $"Connected: {PacketCount.ToString()}";
                }
            }
            catch (Exception ex)
            {
                MainForm.Log.Exception(MethodInfo.GetCurrentMethod(), ex);
            }
            return result;
        }
        /// <summary>
        /// Subscribe
        /// </summary>
        /// <param name="ASymbol"></param>
        public void Subscribe(string ASymbol)
        {
            try
            {
                // The symbol is passed straight to the quote worker, which exists only while a
                // session is set up.
                QuoteWorker.SubscribeToSymbol(ASymbol);
            }
            catch (Exception ex)
            {
                MainForm.Log.Exception(MethodInfo.GetCurrentMethod(), ex);
            }
        }
        /// <summary>
        /// Unsubscribe
        /// </summary>
        /// <param name="ASymbol"></param>
        public void Unsubscribe(string ASymbol)
        {
            try
            {
                MainForm.Log.Error(MethodInfo.GetCurrentMethod(), "Not implemented.");
            }
            catch (Exception ex)
            {
                MainForm.Log.Exception(MethodInfo.GetCurrentMethod(), ex);
            }
        }
        /// <summary>
        /// Log
        /// </summary>
        /// <param name="ASender"></param>
        /// <param name="AMessage"></param>
        public void Log(string ASender, string AMessage)
        {
            try
            {
            }
            catch (Exception ex)
            {
                MainForm.Log.Exception(MethodInfo.GetCurrentMethod(), ex);
            }
        }
        /// <summary>
        /// TimerUpdate
        /// </summary>
        public void TimerUpdate()
        {
            try
            {
            }
            catch (Exception ex)
            {
                MainForm.Log.Exception(MethodInfo.GetCurrentMethod(), ex);
            }
        }
    }
}
