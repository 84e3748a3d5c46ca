/*
 * Connects to a Matrix client session over TCP, subscribes to symbols, and turns each update into
 * a data packet pushed onto the feed queue. An owned SSStateClass tracks the connection state.
 * Connect, Disconnect and Subscribe check that state before acting, and the client's connect,
 * disconnect and reconnect events move it along. Connect hooks the event handlers to the listener
 * before starting the session. Disconnect ends the session, unhooks the same handlers and drops
 * both objects. Each update is decoded field by field into an SSDataClass, keyed by the symbol
 * taken from the subscription name.
 */
using System;
using System.Threading;
using GarvaNor;

namespace LantaNo.MatrixEx
{
    //
    // matrix feed for futures data etc
    // matrix connects to the configured host and port
    // not much to do here since we are simply passing data from matrix to the queue
    //
	public class SSMatrixExClass : Vendors.IVendorInterface, IDisposable
    {
        public SSEnums.Vendors Vendor { get; } = SSEnums.Vendors.Matrix;
        //
        // private variables
        //
        private Matrix.Client _listener;
        /// <summary>
        /// Created in Connect and set to null in Disconnect; Subscribe and Disconnect use them
        /// whenever the state is Connecting or Connected.
        /// </summary>
        private Matrix.ClientSession _session;

        //
        // references
        //
        private SSLog _log = null;                   // is passed by reference and should not be disposed
        private SSQueue _queueFeed = null;				// is passed by reference and should not be disposed
        private SSQueue _queueSoftware = null;			// is passed by reference and should not be disposed
        /// <summary>
        /// Owned here, unlike the three references above; it is built with the feed queue and log,
        /// and each Set call hands it the new connection state.
        /// </summary>
        private SSStateClass _state = null;

        //
        // dispose
        //
        private bool _disposed = false;

        //
        // constructor and destructor
        //
        public SSMatrixExClass(SSQueue AQueueFeed, SSQueue AQueueSoftware, SSLog ALog)
        {
            _log = ALog;
            _queueFeed = AQueueFeed;
            _queueSoftware = AQueueSoftware;
            _state = new SSStateClass(SSEnums.Vendors.Matrix, _queueFeed, _log);

            // Sets NotReady and then Ready, so a new instance ends at Ready and Connect is allowed
            // to proceed.
            _state.Set(SSEnums.ConnectionState.NotReady);
            _state.Set(SSEnums.ConnectionState.Ready);
        }

        #region IDisposable Members

        //
        // dispose methods
        //
        public void Free()
        {
			Dispose();
        }
        
        /// <summary>
        /// Holds no cleanup, so Dispose only marks the object disposed and does not end a live
        /// session; Disconnect has to be called for that.
        /// </summary>
        public void Finish()
        {
		}
        
        ~SSMatrixExClass()
        {
			Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private void Dispose(bool ADisposing)
        {
			if (!this._disposed)
            {
                // dispose of the managed resources
                if (ADisposing)
                {
                    this.Finish();
                }

                this._disposed = true;
			}
		}
		#endregion IDisposable Members
		
#region interface implementation

		public void Connect(string[] AList)
		{
            // Connecting or Connected means a session already exists, so a second Connect is
            // ignored; from any other state, including Disconnected after a failure, a new session
            // is built.
            if ((_state.State == SSEnums.ConnectionState.Connecting) ||
                (_state.State == SSEnums.ConnectionState.Connected))	return;

            _state.Set(SSEnums.ConnectionState.Connecting);

            try
            {
                //
                // get input parameters from built string array
                //
                string _port = SSLibrary.GetValue("port", AList).Trim();
                string _host = SSLibrary.GetValue("host", AList).Trim();
                string _username = SSLibrary.GetValue("username", AList).Trim();
                string _password = SSLibrary.GetValue("password", AList).Trim();

                // Create a configuration object
                _session = new Matrix.ClientSession();

                // Create a listener object
                _listener = new Matrix.Client(SynchronizationContext.Current);

                // With auto-reconnect on, a dropped link raises Disconnect and later Reconnect,
                // which the handlers below turn into state changes.
                _session.AutoReconnect = true;				// enable the client auto-reconnect feature

                // attach methods
                _listener.Error += new Matrix.ClientErrorHandler(_listener_Error);
                _listener.Update += new Matrix.ClientUpdateHandler(_listener_Update);
                _listener.Connect += new Matrix.ClientEventHandler(_listener_Connect);
                _listener.Disconnect += new Matrix.ClientDisconnectHandler(_listener_Disconnect);
                _listener.Reconnect += new Matrix.ClientEventHandler(_listener_Reconnect);

                // attach session
                _listener.SetClientSession(_session);

                // Make the client connection once the event handlers are set up
                string text = string.Format("tcp={0}:{1}", _host, _port);
                _session.Connect(text, _username, _password, Matrix.SecurityType.None);
            }
            catch (Exception e)
            {
                // Failure sets Disconnected so a later Connect can retry; any session or listener
                // already created stays in the fields until that retry replaces it.
                LogIt("SSMatrixExClass.Connect Exception", e.Message);
                _state.Set(SSEnums.ConnectionState.Disconnected);
            }
		}

        private void _listener_Error(Matrix.Client sender, Matrix.ClientError error)
        {
        }
        
        public void Disconnect()
		{
            // Only a Connecting or Connected client holds a session to end; in any other state
            // this returns before touching the possibly null objects.
            if ((_state.State != SSEnums.ConnectionState.Connecting) &&
                (_state.State != SSEnums.ConnectionState.Connected))	return;

            _state.Set(SSEnums.ConnectionState.Disconnecting);

            _session.Disconnect();

            // Removing with new delegate instances works because delegates compare equal on target
            // and method, so each handler attached in Connect is detached.
            _listener.Error -= new Matrix.ClientErrorHandler(_listener_Error);
            _listener.Update -= new Matrix.ClientUpdateHandler(_listener_Update);
            _listener.Connect -= new Matrix.ClientEventHandler(_listener_Connect);
            _listener.Disconnect -= new Matrix.ClientDisconnectHandler(_listener_Disconnect);
            _listener.Reconnect -= new Matrix.ClientEventHandler(_listener_Reconnect);

            _listener = null;
            _session = null;

            _state.Set(SSEnums.ConnectionState.Disconnected);
        }
        
        public void Subscribe(string ASymbol)
		{
            // Subscriptions go out only after the Connect event has set Connected; earlier calls
            // are dropped, not held for later.
            if (_state.State != SSEnums.ConnectionState.Connected)	return;

            string symbol = ASymbol;

            // request level2 data for this symbol
            _listener.Subscribe(2, symbol, true);
        }

		public void Unsubscribe(string ASymbol)
		{
        }

        public void RequestHistory(string[] AList)
        {
		}

		private void _listener_Reconnect(Matrix.Client sender)
        {
            // The state passes through Reconnected and ends at Connected, which Subscribe
            // requires.
            _state.Set(SSEnums.ConnectionState.Reconnected);
            _state.Set(SSEnums.ConnectionState.Connected);
        }

        private void _listener_Disconnect(Matrix.Client sender, Matrix.ClientDisconnectReason reason)
        {
            // Ends at Connecting while auto-reconnect works; in that state Connect calls are
            // ignored, Subscribe returns, and Disconnect still proceeds.
            _state.Set(SSEnums.ConnectionState.Disconnected);
            _state.Set(SSEnums.ConnectionState.Connecting);
        }

        private void _listener_Connect(Matrix.Client sender)
        {
            _state.Set(SSEnums.ConnectionState.Connected);
        }

        public String Status()
		{
            // Any state other than Connected, including Ready and Connecting, is reported as
            // "Disconnected".
            return (_state.State == SSEnums.ConnectionState.Connected) ? "Connected" : "Disconnected";
        }

        //
		// logging
		//
		public void LogIt(string ASender, string AMessage)
		{
            //
            // build our sspacket and queue it to aqueue
            //
            SSMessageClass m = new SSMessageClass();
            m.Feed = SSEnums.Vendors.Matrix.ToString();
            m.Type = SSEnums.DataPacketType.Log.ToString();
            m.Message = AMessage;

            _queueFeed.Enqueue(m.ToString(SSEnums.ToStringType.Json));

            //
            // add and log the error using the standard library log
            //
            _log.Add(ASender, AMessage);
        }

        //
        // extract data from block and return
        //
        private void ParseData(string ASymbol, Matrix.Blob AMsg, ref SSDataClass AData)
        {
            // AData is filled in place; fields absent from the message keep the values the new
            // SSDataClass started with.
            AData.Symbol = ASymbol;
            AData.Type = SSEnums.DataPacketType.Feed.ToString();
            AData.Feed = SSEnums.Vendors.Matrix.ToString();

            // decode all the fields in the message.
            // iterate thru blob fields
            for (int i = 0; i < AMsg.FieldCount; ++i)
            {
                // Each value is matched by either a numeric field id or a field name, and both
                // forms set the same property; LastSize has only the numeric form, and unlisted
                // descriptions are skipped.
                switch (AMsg.GetFieldDescription(i))
                {
                    case "2":
                    case "B1":
                        AData.Bid = AMsg.GetDouble(i);
                        break;
                    case "3":
                    case "A1":
                        AData.Ask = AMsg.GetDouble(i);
                        break;
                    case "4":
                    case "last":
                        AData.Last = AMsg.GetDouble(i);
                        break;
                    case "5":
                    case "BS1":
                        AData.BidSize = AMsg.GetInt(i);
                        break;
                    case "6":
                    case "AS1":
                        AData.AskSize = AMsg.GetInt(i);
                        break;
                    case "7":
                        AData.LastSize = AMsg.GetInt(i);
                        break;
                    case "8":
                    case "open":
                        AData.Open = AMsg.GetDouble(i);
                        break;
                    case "9":
                    case "high":
                        AData.High = AMsg.GetDouble(i);
                        break;
                    case "10":
                    case "low":
                        AData.Low = AMsg.GetDouble(i);
                        break;
                    case "11":
                    case "close":
                        AData.Close = AMsg.GetDouble(i);
                        break;
                    case "12":
                    case "qty":
                        AData.Volume = AMsg.GetInt(i);
                        break;
                    case "19":
                    case "description":
                        AData.Description = AMsg.GetString(i);
                        break;
                }
            }
        }

        //
        // symbol is the last part of the subscription name
        //
        private string GetSymbol(string ASubscription)
        {
			string symbol = "";
			// For "a.b.ES" the symbol is "ES"; a name with no '.' gives a one-element array, so
			// the result stays empty.
			string[] array = ASubscription.Split('.');
			int index = array.Length - 1;
			if (index > 0)
			{
				symbol = array[index];
			}

			return symbol;
        }

        //
        // get update and re-package for next code
        //
        private void _listener_Update(Matrix.Client sender, Matrix.ClientUpdate update)
        {
            string symbol = GetSymbol(update.Subscription);
            // Updates whose subscription yields no symbol are dropped before any parsing.
            if (symbol.Length == 0)	return;

            SSDataClass data = new SSDataClass();
            ParseData(symbol, update.Update, ref data);

            // queue for listener thread to pickup
            _queueFeed.Enqueue(data.ToString());
        }

		public void Login(string[] AList)
		{
        }

		public void Save(string[] AList)
		{
        }



		public void TimerUpdate()
		{
        }

		public void GetQuotes()
		{
        }


#endregion interface implementation
	}
}
