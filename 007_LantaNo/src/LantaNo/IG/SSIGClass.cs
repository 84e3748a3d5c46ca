/*
 * Connects a market-data feed to IG's REST and Lightstreamer streaming services and downloads
 * price history. Connect reads settings from a key-value list, then ConnectToIG signs in over HTTP
 * for CST and security tokens, which become the password for opening the push connection.
 * Subscribe records each epic=symbol pair in a dictionary shared with the table listener and
 * subscribes to that epic's tick chart. RequestHistory turns epoch times and an interval code into
 * a prices request, sends it with the stored tokens, writes the candles to a pipe-delimited file
 * and announces the file on the feed queue. History requests use the tokens left by the last
 * sign-in, and log messages go to both the log and the feed queue.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Lightstreamer.DotNet.Client;
using System.Net.Http;
using Newtonsoft.Json;
using System.Runtime.Remoting;
using System.Web;
using GarvaNor;
using LantaNo.IGHistoryClass;

namespace LantaNo.IG
{
    class SSIGClass: Vendors.IVendorInterface, IDisposable
    {
        /// <summary>
        /// The vendor is fixed to IG at construction, and only this class or a subclass can change
        /// it.
        /// </summary>
        public SSEnums.Vendors Vendor { get; protected set; } = SSEnums.Vendors.IG;
        #region Locals
        /// <summary>
        /// The feed queue is shared: it receives log packets and history notices from this class,
        /// and is also handed to the table listener and the state object.
        /// </summary>
        GarvaNor.SSQueue _queueFeed;
        GarvaNor.SSLog _log = null;
        /// <summary>
        /// ConnectToIG goes ahead only while this state is Ready.
        /// </summary>
        SSStateClass _state = null;

        LSClient _client = new LSClient();
        IGTableListener _tableListener = null;
        IGConnectionListener _connectionListener = new IGConnectionListener();
        ConnectionInfo _connectionInfo = new ConnectionInfo();

        string _url = string.Empty;
        string _loginUrl = string.Empty;
        string _cst = string.Empty;
        string _userId = string.Empty;
        string _password = string.Empty;
        string _apiKey = string.Empty;
        string _securityToken = string.Empty;
        string _refreshToken = string.Empty;
        /// <summary>
        /// Maps epic to symbol. The same dictionary instance is given to the table listener in the
        /// constructor, so pairs added later by Subscribe are visible to it.
        /// </summary>
        Dictionary<string, string> _symbols = new Dictionary<string, string>();

        bool _disposed = false;
        #endregion

        /// <summary>
        /// Builds the table listener around the shared queue and symbol dictionary, then creates
        /// the state object for IG.
        /// </summary>
        public SSIGClass(SSQueue AQueueFeed, SSLog ALog)
        {
            _log        = ALog;
            _queueFeed  = AQueueFeed;

            _tableListener = new IGTableListener(_queueFeed, _symbols);
            _state = new SSStateClass(SSEnums.Vendors.IG, _queueFeed, _log);

            // The state passes through NotReady and ends at Ready, so the first ConnectToIG is not
            // skipped.
            _state.Set(SSEnums.ConnectionState.NotReady);
            _state.Set(SSEnums.ConnectionState.Ready);
        }

        #region Dispose
        public void Free()
        {
            Dispose();
        }
        ~SSIGClass()
        {
            Dispose(false);
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        protected virtual void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                if (disposing)
                {                    
                }
                _disposed = true;
            }
        }
        #endregion 

        /// <summary>
        /// Each entry in AList is read by key through SSLibrary.GetValue. Connect returns once
        /// ConnectToIG reaches its first await, so sign-in and opening the stream finish after this
        /// call has returned.
        /// </summary>
        public void Connect(string[] AList)
        {
            // Trimming and upper-casing make the comparison case-insensitive, so " live " counts
            // as LIVE.
            string env = SSLibrary.GetValue("environment", AList).Trim().ToUpper();
            // _url becomes the push server address for the streaming connection. Any environment
            // value other than LIVE, after trimming and upper-casing, selects the second address.
            // The stream_url and login_url fields, when given, stand in for the fixed addresses.
            _url = (env == "LIVE") ? "https://apd.marketdatasystems.com" : "https://demo-apd.marketdatasystems.com";
            string stream = SSLibrary.GetValue("stream_url", AList).Trim();
            if (stream.Length > 0) _url = stream;
            _loginUrl = SSLibrary.GetValue("login_url", AList).Trim();
            // Left out, LIVE signs in at the live REST address and any other environment at the
            // demo one.
            if (_loginUrl.Length == 0) _loginUrl = (env == "LIVE") ? "https://api.ig.com/gateway/deal/session" : "https://demo-api.ig.com/gateway/deal/session";

            // Credentials are used as given, without trimming.
            _apiKey     = SSLibrary.GetValue("api_key", AList);
            _userId     = SSLibrary.GetValue("user_id", AList);
            _password   = SSLibrary.GetValue("password", AList);
            Task task = ConnectToIG();
        }
        public void Login(string[] AList)
        {
        }
        public void Save(string[] AList)
        {
        }
        public void Disconnect()
        {
            LogIt("SSIGClass::Disconnect", "Disconnecting");
            // This closes the streaming connection and makes the state Ready, so a later Connect
            // signs in again.
            _client.CloseConnection();
            _state.Set(SSEnums.ConnectionState.Ready);
            LogIt("SSIGClass::Disconnect", "Disconnected");
        }
        /// <summary>
        /// Joins the Connected label with the listener's packet count, giving for example
        /// "Connected: 42".
        /// </summary>
        public string Status()
        {
            string result = SSEnums.ConnectionState.Connected.ToString() + ": " + _tableListener.PacketCount.ToString();
            return result;
        }
        void SubscribeTable(string ASymbol)
        {
        }

        /// <summary>
        /// Only the part before '=' is used, so "EPIC=SYM" subscribes the item "CHART:EPIC:TICK" in
        /// DISTINCT mode with the listed fields, and its updates go to the table listener. A failed
        /// subscription is logged, and "Finished" is logged in either case.
        /// </summary>
        void SubscribeTickChart(string ASymbol)
        {
            string[] symbol = ASymbol.Split('=');
            string[] itemNames = { "CHART:"+symbol[0]+":TICK" };
            string[] fieldNames = { "BID", "OFR", "LTP", "LTV", "TTV", "UTM", "DAY_OPEN_MID", "DAY_NET_CHG_MID", "DAY_HIGH", "DAY_LOW"};
            ExtendedTableInfo tableInfo = new ExtendedTableInfo(itemNames, "DISTINCT", fieldNames, false);

            try
            {
                SubscribedTableKey[] stk = _client.SubscribeItems(tableInfo, _tableListener);

                foreach(SubscribedTableKey key in stk)
                {
                }
            }
            catch (Exception e)
            {
                LogIt("SSIGClass::SubscribeTickChart Exception", e.Message);
            }
            LogIt("SSIGClass::SubscribeTickChart", "Subscribing: Finished");
        }

        /// <summary>
        /// Compares only the trimmed part before '=' with the dictionary keys. Input without '='
        /// leaves the epic empty, so it matches only an empty key.
        /// </summary>
        bool SymbolExists(string AEpicSymbolPair)
        {
            string epic = string.Empty;
            bool result = false;
            string[] items = AEpicSymbolPair.Split('=');
            if (items.Length >= 2)
            {
                epic = items[0].Trim();
            }

            try
            {
                foreach (KeyValuePair<string, string> pair in _symbols)
                {
                    if (pair.Key == epic)
                    {
                        result = true;
                        break;
                    }
                }
            }
            catch { }

            return result;
        }
        /// <summary>
        /// Input without '=' is ignored, and anything after a second '=' is dropped. Parts are
        /// stored untrimmed.
        /// </summary>
        void AddSymbolToList(string AEpicSymbol)
        {
            string[] items = AEpicSymbol.Split('=');
            if (items.Length < 2) return;

            try
            {
                KeyValuePair<string, string> pair = new KeyValuePair<string, string>(items[0], items[1]);
                // Contains checks the exact key and value pair. If the key already exists with
                // another value, Add throws and the empty catch keeps the first value.
                if (!_symbols.Contains(pair))
                {
                    _symbols.Add(items[0], items[1]);
                }
            }
            catch { }
        }
        /// <summary>
        /// Subscribes only to epics not already in the dictionary, so repeated calls for the same
        /// pair do not open a second subscription.
        /// </summary>
        public void Subscribe(string AEpicSymbolPair)
        {
            if (!SymbolExists(AEpicSymbolPair))
            {
                AddSymbolToList(AEpicSymbolPair);

                SubscribeTickChart(AEpicSymbolPair);
            }
        }

        /// <summary>
        /// Queues the message as a log packet on the feed queue
        /// and adds it to the log.
        /// </summary>
        /// <param name="ASender"></param>
        /// <param name="AMessage"></param>
        public void LogIt(string ASender, string AMessage)
        {           
            SSMessageClass msg = new SSMessageClass();
            msg.Feed = SSEnums.Vendors.IG.ToString();
            msg.Type = SSEnums.DataPacketType.Log.ToString();
            msg.Message = AMessage;
            // The message is tagged with feed IG and type Log, then queued in pipe format before
            // the log gets it.
            _queueFeed.Enqueue(msg.ToString(SSEnums.ToStringType.Pipe));

            _log.Add(ASender, AMessage);
        }

        public void Unsubscribe(string ASymbol)
        {
        }

        public void GetQuotes()
        {
            _log.Error(System.Reflection.MethodBase.GetCurrentMethod(), "Not implemented.");
        }

        public void TimerUpdate()
        {
        }

        #region ConnectToIG
        /// <summary>
        /// Clears the old tokens first, so if sign-in fails they stay empty. It then waits for
        /// IGHttp to report Done, pumping Windows Forms messages while it waits, and copies the
        /// CST, security and refresh tokens it returns.
        /// </summary>
        async Task InitializeConnection()
        {
            string url = _loginUrl;
            LogIt("IGFeed::InitializeConnection", "Initializing Connection: Start");

            _cst = string.Empty;
            _securityToken = string.Empty;

            IGHttp http = new IGHttp(url, _apiKey, _userId, _password, _log);
            await http.GetCredentials();

            while(!http.Done)
            {
                System.Windows.Forms.Application.DoEvents();
            }

            _cst = http.CST;
            _securityToken = http.SecurityToken;
            _refreshToken = http.RefreshToken;

            LogIt("IGFeed::InitializeConnection", "Initializing Connection: Finish");            
        }
        /// <summary>
        /// Runs only from the Ready state. It signs in, then opens the push connection using the
        /// user id and the new tokens.
        /// </summary>
        async Task ConnectToIG()
        {
            if (_state.State != SSEnums.ConnectionState.Ready)
            {
                return;
            }
            LogIt("IGFeed::Connect", "Connecting");

            await InitializeConnection();

            _connectionInfo.User        = _userId;
            _connectionInfo.Adapter     = "DEFAULT";
            // Lightstreamer takes the two tokens as the password, in the form
            // "CST-<cst>|XST-<token>".
            _connectionInfo.Password    = string.Format("CST-{0}|XST-{1}", _cst, _securityToken);
            _connectionInfo.PushServerUrl = _url;
            try
            {
                LogIt("SSIGClass::Connect", "_client.OpenConnection: Start");

                _client.OpenConnection(_connectionInfo, _connectionListener);

                // The state becomes Connected only when both tokens are non-empty. Otherwise it
                // stays Ready, so a later Connect signs in again.
                if (_cst.Length > 0 && _securityToken.Length > 0)
                {
                    _state.Set(SSEnums.ConnectionState.Connected);
                }
                LogIt("SSIGClass::Connect", "_client.OpenConnection: Finish");
            }
            catch (Exception e)
            {
                LogIt("SSIGClass::Connect Exception", e.Message);
            }
        }
        #endregion

        #region ProcessQueue
        /// <summary>
        /// Takes every queued item and logs it. Because LogIt enqueues, each item goes back on the
        /// queue as a log packet.
        /// </summary>
        void ProcessQueue()
        {
            string[] items = _queueFeed.GetAll();
            foreach (string item in items)
            {
                LogIt("SSIGClass.ProcessQueue", item);
            }
        }
        #endregion

        #region RequestHistory
        /// <summary>
        /// Converts epoch seconds to a UTC time string whose precision follows the interval. For
        /// example, "86400" with interval "1" gives "1970-01-02T00:00", with "T" it gives
        /// "1970-01-02T00:00:00", and with "D" it gives "1970-01-02". Text that does not parse
        /// becomes 0, which is 1970-01-01, and a value out of range for AddSeconds gives an empty
        /// string. The interval is compared as given, without trimming or upper-casing.
        /// </summary>
        String GetFormattedDate(string AEpoch, string AInterval)
        {
            string result = string.Empty;
            DateTime dt = DateTime.MinValue;
            long epoch = SSLibrary.StrToLong(AEpoch, 0);
            try
            {
                DateTime start = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
                dt = start.AddSeconds(epoch);

                if (AInterval == "T")
                {
                    result = dt.ToString("yyyy-MM-dd") + "T" + dt.ToString("HH:mm:ss");
                }
                else if (AInterval == "1" || AInterval == "15")
                {
                    result = dt.ToString("yyyy-MM-dd") + "T" + dt.ToString("HH:mm");
                }
                else 
                {
                    result = dt.ToString("yyyy-MM-dd");
                }
            }
            catch { }

            return result;
        }
        /// <summary>
        /// Maps an interval code, after trimming and upper-casing, to a resolution name. Any other
        /// code gives an empty string, which then goes into the request as is.
        /// </summary>
        String GetResolution(string AInterval)
        {
            string result = "";
            string interval = AInterval.Trim().ToUpper();
            switch (interval)
            {
                case "D":
                    result = "DAY";
                    break;
                case "W":
                    result = "WEEK";
                    break;
                case "M":
                    result = "MONTH";
                    break;
                case "1":
                    result = "MINUTE";
                    break;
                case "T":
                    result = "SECOND";
                    break;
                case "15":
                    result = "MINUTE_15";
                    break;
                default:
                    break;
            }
            return result;
        }
        /// <summary>
        /// Reverses GetResolution, so MINUTE_15 gives "15". Unknown names give an empty extension.
        /// </summary>
        String GetFileExtension(string AResolution)
        {
            string result = "";
            if (AResolution == "DAY") result = "D";
            if (AResolution == "SECOND") result = "T";
            if (AResolution == "MINUTE") result = "1";
            if (AResolution == "MINUTE_15") result = "15";
            if (AResolution == "WEEK") result = "W";
            if (AResolution == "MONTH") result = "M";
            return result;
        }
        /// <summary>
        /// Writes the downloaded candles to &lt;working
        /// dir&gt;\IG\History\&lt;symbol&gt;.&lt;ext&gt;. For example, symbol "ABC" at DAY
        /// resolution is written to "ABC.D". An existing file of that name is overwritten. Any
        /// exception is swallowed, and then no history packet is queued.
        /// </summary>
        void SaveToFile(String AContent, string ASymbol, string AInterval, string AResolution)
        {
            try
            {
                StringBuilder builder = new StringBuilder();
                string path = SSLibrary.GetWorkingDirectory() + "\\IG\\History\\";
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }

                string extension = GetFileExtension(AResolution);
                string filename = SSLibrary.SanitizeFilename(ASymbol + "." + extension);
                string fullname = path + filename;

                StreamWriter writer = new StreamWriter(fullname);
                HistoryClass history = JsonConvert.DeserializeObject<HistoryClass>(AContent);
                foreach (Price candle in history.prices)
                {
                    // Slashes in the snapshot time become dashes before it is written as the last
                    // field.
                    string dtg = candle.snapshotTime.Replace('/', '-');
                    DateTime dt = candle.snapshotTimeUTC;
                    DateTime local = dt.ToLocalTime();
                    // Each line holds the bid open, high, low and close, then volume, the local
                    // time and the snapshot time, each followed by '|', and ends with CRLF.
                    builder.Append(Convert.ToDecimal(candle.openPrice.bid)).Append("|");
                    builder.Append(Convert.ToDecimal(candle.highPrice.bid)).Append("|");
                    builder.Append(Convert.ToDecimal(candle.lowPrice.bid)).Append("|");
                    builder.Append(Convert.ToDecimal(candle.closePrice.bid)).Append("|");
                    builder.Append(Convert.ToDecimal(candle.lastTradedVolume)).Append("|");
                    builder.Append(local.ToString("yyyy-MM-dd HH:mm:ss")).Append("|");
                    builder.Append(dtg).Append("|");
                    builder.Append("\r\n");
                }
                writer.Write(builder.ToString());
                writer.Close();

                //log it back into the data system
                SSHistoryClass hist = new SSHistoryClass();
                hist.Feed = SSEnums.Vendors.IG.ToString();
                hist.Symbol = ASymbol;
                hist.Interval = AInterval;
                hist.Filename = fullname;
                // This packet is queued only after the file is closed, so a reader of the named
                // file sees the complete content.
                _queueFeed.Enqueue(hist.ToString());
            }
            catch { }
        }
        /// <summary>
        /// Reads interval, start_time, end_time and symbol from AList. It requests prices for the
        /// epic using the tokens from the last sign-in, and on success passes the JSON to
        /// SaveToFile.
        /// </summary>
        async Task DownloadData(string[] AList)
        {
            string content = "";
            string interval = SSLibrary.GetValue("interval", AList);
            string startTimeEpoch = SSLibrary.GetValue("start_time", AList);
            string endTimeEpoch = SSLibrary.GetValue("end_time", AList);
            string startTime = GetFormattedDate(startTimeEpoch, interval);
            string endTime   = GetFormattedDate(endTimeEpoch, interval);
            string symbolPacket = SSLibrary.GetValue("symbol", AList);
            string[] parts = symbolPacket.Split('=');

            // Encoding makes the colons in times such as "2020-01-02T10:15" safe in the query
            // string.
            startTime = HttpUtility.UrlEncode(startTime);
            endTime = HttpUtility.UrlEncode(endTime);

            // A symbol without '=' ends the download before any request is made.
            if (parts.Length < 2)
            {
                return;
            }
            string epic = parts[0].Trim();
            string symbol = parts[1].Trim();
            string resolution = GetResolution(interval);

            // The epic goes into the request path, while the symbol only names the saved file.
            // The history_url field, when given, stands in for the fixed address.
            string prices = SSLibrary.GetValue("history_url", AList).Trim();
            string sUrl = (prices.Length > 0 ? prices : "https://demo-api.ig.com/gateway/deal/prices/") + epic + "?resolution=" + resolution + "&from=" + startTime + "&to=" + endTime + "&pageSize=100000";

            var client = new HttpClient();
            HttpRequestMessage hr = new HttpRequestMessage(HttpMethod.Get, new Uri(sUrl));
            try
            {
                // These headers ask for version 3 of the prices endpoint and send the session
                // tokens. A header that cannot be added is logged, and the request is still sent.
                hr.Headers.Add("VERSION", "3");
                hr.Headers.Add("CST", _cst);
                hr.Headers.Add("X-IG-API-KEY", _apiKey);
                hr.Headers.Add("X-SECURITY-TOKEN", _securityToken);
                hr.Headers.Add("Accept", "application/json; charset=UTF-8");
            }
            catch (Exception e)
            {
                _log.Add("IGHistory::DownloadData Exception", e.Message);
            }

            _log.Add("IGHistory.DownloadData Url", sUrl);

            HttpResponseMessage response = await client.SendAsync(hr);
            // A failed status is logged with the response details, and no file is written.
            if (response.IsSuccessStatusCode)
            {
                content = await response.Content.ReadAsStringAsync();
                SaveToFile(content, symbol, interval, resolution);
            }
            else
            {
                _log.Add("IGHistory::DownloadData", "Download Failed. Response: "+response.ToString());
            }
        }
        /// <summary>
        /// Returns at once. The download and file write go on in the background, and their only
        /// visible results are the log entries and the queued history packet.
        /// </summary>
        public void RequestHistory(string[] AList)
        {
            Task task = DownloadData(AList);
        }
        #endregion

    }
}
