using System;
using System.Reflection;
using GarvaNor;
using LantaNo.BarChart;

namespace LantaNo.Vendors.TraderBytes
{
    /// <summary>
    /// The TraderBytes feed: Barchart's ddfplus feed through 005's SSFeed. Its quote packets go
    /// to the receivers as 005 sends them to the charting program (CRLF key=value lines, ~=6);
    /// its status, message and error lines (~=0, ~=3, ~=1) go to the log and to the receivers.
    /// History comes from Barchart's history service.
    /// </summary>
    public class SSTraderBytesClass : IVendorInterface
    {
        public SSEnums.Vendors Vendor { get; } = SSEnums.Vendors.TraderBytes;

        // ddfplus' Connection is process-wide, so there is one SSFeed, as in 005's SSMain.
        private static SSQueue _logQueue = new SSQueue("TraderBytes Log");
        private static SSBarChartEDS.SSFeed _feed = null;

        private SSStateClass _state = new SSStateClass(SSEnums.Vendors.TraderBytes);
        private SSLog _log = MainForm.Log;

        public SSTraderBytesClass()
        {
            if (_feed == null) _feed = new SSBarChartEDS.SSFeed(MainForm.QueueFeed, _logQueue);
        }

        private void NotImplemented(MethodBase AMethod)
        {
            MainForm.Log.Info(AMethod, "Not implemented");
        }

        /// <summary>
        /// Logs in with the request's username and password, in the fields SSFeed.Connect reads.
        /// The state stays Connecting until the server answers the login (TimerUpdate).
        /// </summary>
        public void Connect(string[] AList)
        {
            _state.Set("Connect", SSEnums.ConnectionState.Connecting);
            _feed.Connect(string.Format("T,{0},{1},0,0", SSLibrary.GetValue("username", AList), SSLibrary.GetValue("password", AList)));
        }

        public void Disconnect()
        {
            _feed.Disconnect();
            _state.Set("Disconnect", SSEnums.ConnectionState.Disconnected);
            TimerUpdate();
        }

        public void Dispose() { }
        public void GetQuotes() { NotImplemented(MethodBase.GetCurrentMethod()); }

        // SSFeed subscribes only after a symbol list has come (AddSymbols); a list of one will do.
        public void Subscribe(string ASymbol) { _feed.AddSymbols(ASymbol); }
        public void Unsubscribe(string ASymbol) { _feed.RemoveSymbol(ASymbol); }

        /// <summary>
        /// The request's url, apiKey, symbol, startDate and interval go to Barchart's history
        /// service; the bars are written to a file and its notice is queued.
        /// </summary>
        public void RequestHistory(string[] AList)
        {
            try
            {
                using (SSBarChartHistoryClass history = new SSBarChartHistoryClass(AList, _log, MainForm.QueueFeed))
                {
                    history.RequestHistory();
                }
            }
            catch (Exception e)
            {
                _log.Exception(MethodBase.GetCurrentMethod(), e);
            }
        }

        public string Status() { return _state.State.ToString(); }
        public void Login(string[] AList) { NotImplemented(MethodBase.GetCurrentMethod()); }
        public void Save(string[] AList) { NotImplemented(MethodBase.GetCurrentMethod()); }

        // SSFeed's log lines, as the other vendors' LogIt does: to the log and to the receivers.
        // While connecting, the server's first message (~=3, logged in) sets Connected and its
        // error (~=1, the login refused) sets Error.
        public void TimerUpdate()
        {
            int count = _logQueue.Count();
            for (int i = 0; i < count; i++)
            {
                string line = _logQueue.Dequeue();
                _log.Info(MethodBase.GetCurrentMethod(), line);
                if (_state.State == SSEnums.ConnectionState.Connecting && line.StartsWith("~=3|")) _state.Set("TimerUpdate", SSEnums.ConnectionState.Connected);
                if (_state.State == SSEnums.ConnectionState.Connecting && line.StartsWith("~=1|")) _state.Set("TimerUpdate", SSEnums.ConnectionState.Error);
                MainForm.QueueFeed.Enqueue(line);
            }
        }
    }
}
