/*
 * Wraps one GF API client as a vendor feed that connects, subscribes to symbols and turns price
 * ticks into text packets. The constructor creates the client and its runner, wires the event
 * handlers and moves the shared state object from NotReady to Ready. Connect(string[]) stores the
 * connection settings from a key list and calls Connect(), which starts the runner and opens the
 * connection. Completed login sets Connected and starts a symbol lookup; each lookup result
 * subscribes its contracts to prices, and each price tick becomes an SSDataClass whose string form
 * is queued on the feed queue. Disconnect stops the runner and closes the connection, while
 * Dispose only detaches the handlers.
 */
using GF.Api;
using GF.Api.Connection;
using GF.Api.Contracts;
using GF.Api.Contracts.Lookup;
using GF.Api.Impl;
using GF.Api.Threading;
using GarvaNor;
using System;

namespace LantaNo.Gain
{
    /// <summary>
    /// Dispose sets _disposed and nothing resets it, so disposing a second time does no work.
    /// </summary>
    public class SSGainClass : Vendors.IVendorInterface, IDisposable
    {
        public SSEnums.Vendors Vendor { get; protected set; } = SSEnums.Vendors.Gain;
        public string Name { get; private set; } = "SSGainClass";
        /// <summary>
        /// Created once in the constructor, and every handler is attached to it there. If creation
        /// throws, it stays null, and later calls through it throw and are caught by their own try
        /// blocks.
        /// </summary>
        private IGFClient _client { get; set; } = null;
        /// <summary>
        /// Started in Connect() and stopped in Disconnect().
        /// </summary>
        private GFClientRunner _runner { get; set; } = null;
        /// <summary>
        /// Holds the connection state that Connect(string[]), Disconnect and Status read to decide
        /// whether to act.
        /// </summary>
        private SSStateClass _state { get; set; } = null;
        private Boolean _disposed { get; set; } = false;
        private SSLog _log { get; set; } = null;
        private SSQueue _queueFeed { get; set; } = null;
        private SSQueue _queueSoftware { get; set; } = null;
        /// <summary>
        /// These five settings start empty and are filled and trimmed only by Connect(string[]).
        /// Calling Connect() alone builds its context from whatever values they hold.
        /// </summary>
        private String _url { get; set; } = String.Empty;
        private String _uuid { get; set; } = String.Empty;
        private String _mode { get; set; } = String.Empty;
        private String _username { get; set; } = String.Empty;
        private String _password { get; set; } = String.Empty;
        //---------------------------------------------------------------------
        // CONSTRUCTOR / FREE
        //---------------------------------------------------------------------
        public SSGainClass(SSQueue AQueueFeed, SSQueue AQueueSoftware, SSLog ALog)
        {
            // Steps run in order, so a throw part way leaves the object half set up. The exception
            // is logged and the state stays NotReady if it was already created, because Ready is
            // only set after every step succeeds.
            try
            {
                _log = ALog;
                _queueFeed = AQueueFeed;
                _queueSoftware = AQueueSoftware;
                _state = new SSStateClass(SSEnums.Vendors.Gain, _queueFeed, _log);
                _state.Set("SSGainClass", SSEnums.ConnectionState.NotReady);
                _client = GFApi.CreateClient();
                _runner = new GFClientRunner(_client);
                _client.Logging.ReportExceptionsEnabled = true;
                // EVENTS
                _client.Connection.Aggregate.LoginCompleted += Aggregate_LoginCompleted;
                // Each handler attached here, including LoginCompleted above, has a matching
                // removal in Dispose(bool). A handler added here needs its removal there too, or
                // the client keeps calling into a disposed object.
                _client.Connection.Aggregate.LoginFailed += Aggregate_LoginFailed;
                _client.Connection.Aggregate.Disconnected += Aggregate_Disconnected;
                _client.Contracts.Lookup.SymbolLookupReceived += Lookup_SymbolLookupReceived;
                _client.Logging.ErrorOccurred += Logging_ErrorOccurred;
                _client.Subscriptions.Price.PriceTick += Price_PriceTick;
                _state.Set("SSGainClass", SSEnums.ConnectionState.Ready);
            }
            catch (Exception e)
            {
                _log.Exception(Name + ".SSGainClass", e);
            }
        }
        //---------------------------------------------------------------------
        private void Lookup_SymbolLookupReceived(IGFClient client, SymbolLookupEventArgs e)
        {
            // Runs when a lookup started by Subscribe or by login completion returns. Every
            // contract in the result is subscribed by its ID, so a symbol that matches several
            // contracts subscribes all of them, and an empty result subscribes none. Because the
            // loop is inside the try, one failed subscribe skips the remaining contracts.
            try
            {
                foreach (var contract in e.Contracts)
                {
                    client.Subscriptions.Price.Subscribe(contract.ID);
                }
            }
            catch (Exception e2)
            {
                _log.Exception(Name + ".Lookup_SymbolLookupReceived", e2);
            }
        }

        //---------------------------------------------------------------------
        private void Price_PriceTick(IGFClient client, PriceChangedEventArgs e)
        {
            // Each tick is copied field by field into a new packet that is tagged with the vendor
            // and feed type and has Recap false. A failure on any field logs the exception and
            // drops only that tick.
            try
            {
                SSDataClass data = new SSDataClass();
                data.Feed = SSEnums.Vendors.Gain.ToString();
                data.Type = SSEnums.DataPacketType.Feed.ToString();
                data.Caller = "PriceTick";
                data.Recap = false;
                data.Symbol = e.Contract.Symbol;
                data.Open = e.Price.OpenPrice;
                data.High = e.Price.HighPrice;
                data.Low = e.Price.LowPrice;
                data.Last = e.Price.LastPrice;
                data.LastSize = e.Price.LastVol;
                data.Volume = e.Price.TotalVol;
                data.Bid = e.Price.BidPrice;
                data.BidSize = e.Price.BidVol;
                data.Ask = e.Price.AskPrice;
                data.AskSize = e.Price.AskVol;
                // ToLocalTime converts to the machine's zone. A value whose Kind is Local is
                // unchanged, and one whose Kind is Unspecified is treated as UTC.
                data.UpdateTime = e.Price.LastDateTime.ToLocalTime();
                _queueFeed.Enqueue(data.ToString());
            }
            catch (Exception e2)
            {
                _log.Exception(Name + ".Price_PriceTick Exception", e2);
            }
        }
        //---------------------------------------------------------------------
        // INTERFACE METHODS
        //---------------------------------------------------------------------
        public void Free()
        {
            // Goes through Dispose so that both paths share the _disposed guard.
            this.Dispose();
        }
        //---------------------------------------------------------------------
        public void Finish()
        {
        }
        //---------------------------------------------------------------------
        ~SSGainClass()
        {
            // Passing false means only the flag is set here, and the client's events are not
            // touched from the finalizer.
            Dispose(false);
        }
        //---------------------------------------------------------------------
        public void Dispose()
        {
            Dispose(true);
            // This object will be cleaned up by the Dispose method. so we can suuperess 
            // the finalization
            GC.SuppressFinalize(this);
        }
        //---------------------------------------------------------------------
        private void Dispose(Boolean ADisposing)
        {
            try
            {
                // This guard makes repeated calls, from Free, Dispose or the finalizer, do
                // nothing.
                if (!_disposed)
                {
                    // The handlers are only detached on an explicit Dispose. Finish is empty in
                    // this class.
                    if (ADisposing)
                    {
                        // CLEAR EVENTS
                        _client.Connection.Aggregate.LoginCompleted -= Aggregate_LoginCompleted;
                        _client.Connection.Aggregate.LoginFailed -= Aggregate_LoginFailed;
                        _client.Connection.Aggregate.Disconnected -= Aggregate_Disconnected;
                        _client.Contracts.Lookup.SymbolLookupReceived -= Lookup_SymbolLookupReceived;
                        _client.Logging.ErrorOccurred -= Logging_ErrorOccurred;
                        _client.Subscriptions.Price.PriceTick -= Price_PriceTick;
                        Finish();
                    }
                    // The flag is set for both argument values. If a removal above throws, the
                    // catch logs it before this line runs, so the flag stays false and a later
                    // Dispose tries again.
                    _disposed = true;
                }
            }
            catch (Exception e)
            {
                _log.Exception(Name + ".Dispose(bool ADisposing)", e);
            }
        }
        //---------------------------------------------------------------------
        public void Connect()
        {
            // Unlike Connect(string[]), this method does no state check. The state stays
            // Connecting until LoginCompleted, LoginFailed or Disconnected moves it on. The
            // context forces login and uses a fixed port together with the stored host, UUID and
            // credentials.
            try
            {
                // SET STATE
                _state.Set("Connect()", SSEnums.ConnectionState.Connecting);
                // START CLIENT LISTENER
                _runner.Start();
                // CREATE CONNECTION CONTEXT
                ConnectionContext sSPEEDConnection = new ConnectionContextBuilder().WithForceLogin(true).WithUserName(_username).WithPassword(_password).WithPort(9210).WithHost(_url).WithUUID(_uuid).Build();
                // CONNECT
                _client.Connection.Aggregate.Connect(sSPEEDConnection);
            }
            catch (Exception e)
            {
                _log.Exception(Name + ".Connect()", e);
            }
        }
        //---------------------------------------------------------------------
        private void Logging_ErrorOccurred(IGFClient client, GF.Api.Utils.ErrorEventArgs e)
        {
            try
            {
                // Only the exception message is logged, not its stack trace.
                _log.Add("SSGainClass.Logging_ErrorOccured", e.Exception.Message);
            }
            catch (Exception e2)
            {
                _log.Exception(Name + ".Logging_ErrorOccured", e2);
            }
        }
        //---------------------------------------------------------------------
        public void Connect(string[] AList)
        {
            try
            {
                // The early return stops a second call from restarting the runner while a
                // connection is pending or open. Any other state, including Error after a failed
                // login or Disconnected, lets a new attempt proceed.
                if (_state.State == SSEnums.ConnectionState.Connecting || _state.State == SSEnums.ConnectionState.Connected) return;
                // SET STATE
                _state.Set("Connect(string[] AList)", SSEnums.ConnectionState.Connecting);
                _url = SSLibrary.GetValue("url", AList).Trim();
                _uuid = SSLibrary.GetValue("uuid", AList).Trim();
                // The mode value is lowercased as well as trimmed. The other values are only
                // trimmed.
                _mode = SSLibrary.GetValue("mode", AList).ToLower().Trim();
                _username = SSLibrary.GetValue("username", AList).Trim();
                _password = SSLibrary.GetValue("password", AList).Trim();
                Connect();
            }
            catch (Exception e)
            {
                _log.Exception(Name + ".Connect", e);
            }
        }
        //---------------------------------------------------------------------
        private void Aggregate_Disconnected(IGFClient client, GF.Api.Connection.DisconnectedEventArgs e)
        {
            try
            {
                // The state is set first, so Status shows the disconnect even if the logging below
                // throws.
                _state.Set("Aggregate_Disconnected", SSEnums.ConnectionState.Disconnected);
                _log.Error(Name + ".Aggregate_Disconnected", "Message: " + e.Message);
                _log.Error(Name + ".Aggregate_Disconnected", "Reason: " + e.Reason.ToString());
                _log.Exception(Name + "Aggregate_Disconnected", e.Exception);
            }
            catch (Exception e2)
            {
                _log.Exception(Name + ".Agregate_Disconnected", e2);
            }
        }
        //---------------------------------------------------------------------
        private void Aggregate_LoginFailed(IGFClient client, GF.Api.Connection.LoginFailedEventArgs e)
        {
            try
            {
                // Error is one of the states from which Connect(string[]) allows a new attempt.
                _state.Set("Aggregate_LoginFailed", SSEnums.ConnectionState.Error);
                _log.Error(Name + ".Agregate_LoginFailed", e.FailReason.ToString());
            }
            catch (Exception e2)
            {
                _log.Exception(Name + ".Agregate_LoginFailed", e2);
            }
        }
        //---------------------------------------------------------------------
        private void Aggregate_LoginCompleted(IGFClient client, GF.Api.Connection.LoginCompleteEventArgs e)
        {
            try
            {
                // After Connected is set, a lookup for a fixed symbol starts. Its result flows
                // through Lookup_SymbolLookupReceived into a price subscription, so ticks arrive
                // without any Subscribe call.
                _state.Set("Aggregate_LoginCompleted", SSEnums.ConnectionState.Connected);
                _log.Add("GainClass.Agregate_LoginCompleted", e.ToString());
                _client.Contracts.Lookup.BySymbol("ESZ20");
            }
            catch (Exception e2)
            {
                _log.Exception(Name + ".Aggregate_LoginCompleted", e2);
            }
        }
        //---------------------------------------------------------------------
        public string Status()
        {
            // Returns an empty string if reading the state throws.
            String rslt = String.Empty;
            try
            {
                rslt = _state.State.ToString();
            }
            catch (Exception e)
            {
                _log.Exception(Name + ".Status", e);
            }
            return rslt;
        }
        //---------------------------------------------------------------------
        public void Disconnect()
        {
            // Only acts while Connecting or Connected and otherwise returns with the state
            // unchanged. The final Set sits outside the try, so the state ends Disconnected even
            // when stopping or disconnecting throws.
            if (_state.State != SSEnums.ConnectionState.Connecting && _state.State != SSEnums.ConnectionState.Connected) return;
            // SET STATE
            _state.Set("Disconnect", SSEnums.ConnectionState.Disconnecting);
            try
            {
                // STOP CLIENT LISTENER
                _runner.Stop();
                // DISCONNECT CONNECTION
                _client.Connection.Aggregate.Disconnect();
            }
            catch (Exception e)
            {
                _log.Exception(Name + ".Disconnect", e);
            }
            _state.Set("Disconnect", SSEnums.ConnectionState.Disconnected);
        }
        //---------------------------------------------------------------------
        public void Subscribe(string ASymbol)
        {
            try
            {
                // This only starts a lookup. The price subscription happens later, when the result
                // reaches Lookup_SymbolLookupReceived, so a symbol with no matching contracts
                // gives no ticks and no error here.
                _client.Contracts.Lookup.BySymbol(ASymbol);
            }
            catch (Exception e)
            {
                _log.Exception(Name + ".Subscribe", e);
            }
        }
        public void Unsubscribe(string ASymbol)
        {
        }
        //---------------------------------------------------------------------
        public void RequestHistory(string[] AList)
        {
            try
            {
                // Each call builds its own SSGainRefreshClass that shares this client, the log and
                // the feed queue, and runs Execute at once. Any exception is logged.
                SSGainRefreshClass refresh = new SSGainRefreshClass(_client, AList, _log, _queueFeed);
                refresh.Execute();
            }
            catch (Exception e)
            {
                _log.Exception(Name + ".RequestHistory", e);
            }
        }
        //---------------------------------------------------------------------
        public void Login(string[] AList)
        {
        }
        //---------------------------------------------------------------------
        public void LogIt(string ASender, string AMessage)
        {
        }
        //---------------------------------------------------------------------
        public void Save(string[] AList)
        {
        }
        //---------------------------------------------------------------------
        public void TimerUpdate()
        {
            try
            {
                // Only checks for a client, and any exception here is swallowed without logging.
                if (_client == null) return;
            }
            catch { }
        }
        //---------------------------------------------------------------------
        public void GetQuotes()
        {
        }
        //---------------------------------------------------------------------
    }
}
