using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using GarvaNor;
using IBApi;

namespace LantaNo.Vendors.InteractiveBrokers
{
    /// <summary>
    /// The InteractiveBrokers feed, through the TWS API: the client connects to TWS or its gateway at
    /// the host and port of the CONNECT request, and TimerUpdate hands what has arrived to the
    /// callbacks below. Each price or size tick is queued as a data packet; historical bars are written
    /// to a file and announced, as the other vendors do.
    /// </summary>
    public class SSInteractiveBrokers : IVendorInterface, EWrapper
    {
        public SSEnums.Vendors Vendor { get; } = SSEnums.Vendors.InteractiveBrokers;

        private class HistoryRequest
        {
            public string Symbol;
            public string Interval;
            public StringBuilder Lines = new StringBuilder();
        }

        private SSStateClass _state = new SSStateClass(SSEnums.Vendors.InteractiveBrokers);
        private EReaderMonitorSignal _signal = new EReaderMonitorSignal();
        private EClientSocket _client = null;
        private EReader _reader = null;
        private int _nextId = 1;
        private Dictionary<int, string> _tickers = new Dictionary<int, string>();
        private Dictionary<int, HistoryRequest> _histories = new Dictionary<int, HistoryRequest>();

        public SSInteractiveBrokers()
        {
            _client = new EClientSocket(this, _signal);
        }

        private void NotImplemented(MethodBase AMethod)
        {
            MainForm.Log.Info(AMethod, "Not implemented");
        }

        /// <summary>
        /// host and port name TWS or its gateway (127.0.0.1 and TWS's 7497 when absent). Connected is
        /// set when TWS gives the next valid order id, which tells that the session is ready.
        /// </summary>
        public void Connect(string[] AList)
        {
            try
            {
                if (_client.IsConnected()) return;
                _state.Set("Connect", SSEnums.ConnectionState.Connecting);
                string host = SSLibrary.GetValue("host", AList).Trim();
                int port = SSLibrary.StrToInt(SSLibrary.GetValue("port", AList).Trim(), 7497);
                _client.eConnect(host.Length > 0 ? host : "127.0.0.1", port, 0);
                if (!_client.IsConnected()) return;
                _reader = new EReader(_client, _signal);
                _reader.Start();
            }
            catch (Exception e)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), e);
            }
        }

        public void Disconnect()
        {
            try
            {
                _client.eDisconnect();
            }
            catch (Exception ex)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), ex);
            }
        }

        public void Dispose() { }

        public void GetQuotes() { NotImplemented(MethodBase.GetCurrentMethod()); }

        /// <summary>
        /// Requests streaming market data for a stock at SMART in USD; the ticks come back under a
        /// ticker id of their own.
        /// </summary>
        public void Subscribe(string ASymbol)
        {
            try
            {
                int tickerId = _nextId++;
                _tickers[tickerId] = ASymbol;
                _client.reqMktData(tickerId, GetContract(ASymbol), "", false, false, null);
            }
            catch (Exception ex)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// Cancels the market data of each ticker id that Subscribe gave the symbol.
        /// </summary>
        public void Unsubscribe(string ASymbol)
        {
            try
            {
                foreach (int tickerId in _tickers.Keys.Where(id => _tickers[id] == ASymbol).ToList())
                {
                    _client.cancelMktData(tickerId);
                    _tickers.Remove(tickerId);
                }
            }
            catch (Exception ex)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// symbol and interval as the other vendors take them: a number of minutes, or D, W or M. Five
        /// days of bars under 15 minutes, 90 days of longer ones, a year of D, W or M bars.
        /// </summary>
        public void RequestHistory(string[] AList)
        {
            try
            {
                HistoryRequest request = new HistoryRequest();
                request.Symbol = SSLibrary.GetValue("symbol", AList).Trim();
                request.Interval = SSLibrary.GetValue("interval", AList).ToUpper().Trim();
                string barSize = request.Interval == "D" ? "1 day" : request.Interval == "W" ? "1 week" : request.Interval == "M" ? "1 month" : string.Empty;
                string duration = "1 Y";
                if (barSize.Length == 0)
                {
                    int minutes = SSLibrary.StrToInt(request.Interval, 30);
                    barSize = minutes % 60 == 0 ? (minutes / 60) + (minutes == 60 ? " hour" : " hours") : minutes + (minutes == 1 ? " min" : " mins");
                    duration = minutes < 15 ? "5 D" : "90 D";
                }
                int tickerId = _nextId++;
                _histories[tickerId] = request;
                _client.reqHistoricalData(tickerId, GetContract(request.Symbol), "", duration, barSize, "TRADES", 0, 2, false, null);
            }
            catch (Exception ex)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), ex);
            }
        }

        public string Status()
        {
            string result = string.Empty;
            try
            {
                result = _state.State.ToString();
            }
            catch (Exception ex)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), ex);
            }
            return result;
        }

        public void Login(string[] AList) { NotImplemented(MethodBase.GetCurrentMethod()); }
        public void Save(string[] AList) { NotImplemented(MethodBase.GetCurrentMethod()); }

        public void TimerUpdate()
        {
            try
            {
                if (_reader != null) _reader.processMsgs();
            }
            catch (Exception ex)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), ex);
            }
        }

        private Contract GetContract(string ASymbol)
        {
            return new Contract { Symbol = ASymbol, SecType = "STK", Exchange = "SMART", Currency = "USD" };
        }

        //---------------------------------------------------------------------
        // TWS API CALLBACKS
        //---------------------------------------------------------------------
        public void nextValidId(int orderId)
        {
            try
            {
                _state.Set("nextValidId", SSEnums.ConnectionState.Connected);
            }
            catch (Exception ex)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// Every error and notice is logged. 502 (no connection) and 504 (not connected) leave the feed
        /// in Error; an error for a history request ends that request.
        /// </summary>
        public void error(int id, int errorCode, string errorMsg)
        {
            try
            {
                MainForm.Log.Error(MethodBase.GetCurrentMethod(), id + " " + errorCode + " " + errorMsg);
                if (errorCode == 502 || errorCode == 504) _state.Set("error", SSEnums.ConnectionState.Error);
                _histories.Remove(id);
            }
            catch (Exception ex)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), ex);
            }
        }

        public void connectionClosed()
        {
            try
            {
                _state.Set("connectionClosed", SSEnums.ConnectionState.Disconnected);
            }
            catch (Exception ex)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// Tick types: 1 bid, 2 ask, 4 last, 6 high, 7 low, 9 the prior day's close, 14 open.
        /// </summary>
        public void tickPrice(int tickerId, int field, double price, TickAttrib attribs)
        {
            try
            {
                SSDataClass data = NewData(tickerId, "tickPrice");
                switch (field)
                {
                    case 1: data.Bid = price; break;
                    case 2: data.Ask = price; break;
                    case 4: data.Last = price; break;
                    case 6: data.High = price; break;
                    case 7: data.Low = price; break;
                    case 9: data.PrevClose = price; break;
                    case 14: data.Open = price; break;
                    default: return;
                }
                MainForm.QueueFeed.Enqueue(data.ToString());
            }
            catch (Exception ex)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// Tick types: 0 bid size, 3 ask size, 5 last size, 8 the day's volume.
        /// </summary>
        public void tickSize(int tickerId, int field, int size)
        {
            try
            {
                SSDataClass data = NewData(tickerId, "tickSize");
                switch (field)
                {
                    case 0: data.BidSize = size; break;
                    case 3: data.AskSize = size; break;
                    case 5: data.LastSize = size; break;
                    case 8: data.Volume = size; break;
                    default: return;
                }
                MainForm.QueueFeed.Enqueue(data.ToString());
            }
            catch (Exception ex)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), ex);
            }
        }

        private SSDataClass NewData(int ATickerId, string ACaller)
        {
            SSDataClass data = new SSDataClass();
            data.Feed = Vendor.ToString();
            data.Type = SSEnums.DataPacketType.Feed.ToString();
            data.Caller = ACaller;
            data.Symbol = _tickers.ContainsKey(ATickerId) ? _tickers[ATickerId] : string.Empty;
            data.UpdateTime = DateTime.Now;
            return data;
        }

        /// <summary>
        /// A bar's time is epoch seconds (UTC) for intraday bars and yyyyMMdd for day bars and longer.
        /// Each line reads Open|High|Low|Close|Volume|local time|feed time|.
        /// </summary>
        public void historicalData(int reqId, Bar bar)
        {
            try
            {
                if (!_histories.ContainsKey(reqId)) return;
                DateTime feed = bar.Time.Length == 8 ? DateTime.ParseExact(bar.Time, "yyyyMMdd", CultureInfo.InvariantCulture) : new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(long.Parse(bar.Time));
                DateTime local = feed.Kind == DateTimeKind.Utc ? feed.ToLocalTime() : feed;
                string format = "yyyy-MM-dd HH:mm:ss";
                _histories[reqId].Lines.Append(Convert.ToDecimal(bar.Open)).Append("|").Append(Convert.ToDecimal(bar.High)).Append("|")
                    .Append(Convert.ToDecimal(bar.Low)).Append("|").Append(Convert.ToDecimal(bar.Close)).Append("|").Append(bar.Volume).Append("|")
                    .Append(local.ToString(format)).Append("|").Append(feed.ToString(format)).Append("|").Append("\r\n");
            }
            catch (Exception ex)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// Writes <working dir>\InteractiveBrokers\History\<symbol>.<interval>, replacing an earlier
        /// file, and queues the notice.
        /// </summary>
        public void historicalDataEnd(int reqId, string start, string end)
        {
            try
            {
                if (!_histories.ContainsKey(reqId)) return;
                HistoryRequest request = _histories[reqId];
                _histories.Remove(reqId);
                string directory = SSLibrary.GetWorkingDirectory() + @"\InteractiveBrokers\History\";
                if (!Directory.Exists(directory)) Directory.CreateDirectory(directory);
                string file = directory + SSLibrary.SanitizeFilename(request.Symbol + "." + request.Interval);
                File.WriteAllText(file, request.Lines.ToString());

                SSHistoryClass history = new SSHistoryClass();
                history.Feed = Vendor.ToString();
                history.Symbol = request.Symbol;
                history.Interval = request.Interval;
                history.Filename = file;
                MainForm.QueueFeed.Enqueue(history.ToString());
            }
            catch (Exception e)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), e);
            }
        }
    }
}
