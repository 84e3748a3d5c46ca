/*
 * Downloads a symbol's historical bars from a web API, writes them to a pipe-delimited file, and
 * reports the result on a queue. The constructor reads its settings from a key/value string array
 * and removes a slash from the symbol. It then maps the interval code to a request type and builds
 * the request URL once into a shared StringBuilder. RequestHistory runs DownloadData, which fills
 * the deserialized packet, then SaveDataToFile, which reads that packet and writes one line per
 * bar. SaveDataToFile queues either a status message or a history-ready message naming the file.
 * Finish nulls the builder, so RequestHistory must run before Finish or Dispose.
 */
using Newtonsoft.Json;
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using GarvaNor;

namespace LantaNo.BarChart
{
    //
    // barchart historical download, saved to file
    //
    public class SSBarChartHistoryClass : IDisposable
    {
        //
        // json model
        //
        private SSBarChartHistoryPacket _jsonHistory;

        //
        // regional and string builder
        //
        private TimeZoneInfo _centralTimeZoneInfo = TimeZoneInfo.FindSystemTimeZoneById("Central Standard Time");
        /// <summary>
        /// Holds the request URL built once by InitParams and read by DownloadData; Finish sets it
        /// to null, so the URL is available only until Finish or Dispose runs.
        /// </summary>
        private StringBuilder _sb = new StringBuilder();

        //
        // external references
        // 
        private SSLog _log { get; set; } = null;
        /// <summary>
        /// Receives either the server status message or the history-ready message produced by
        /// SaveDataToFile.
        /// </summary>
        private SSQueue _queueFeed = null;

        //
        // dispose variable
        //
        private bool _disposed = false;

        //
        // input parameters
        //
        private string _url = string.Empty;
        private string _symbol = string.Empty;
        private string _username = string.Empty;
        private string _password = string.Empty;
        private string _startDate = string.Empty;
        private string _interval = string.Empty;
        private string _data = string.Empty;
        private string _apiKey = string.Empty;
        private string _volume = string.Empty;
        private string _histType = string.Empty;
        private string _feed = string.Empty;
        private string _type = string.Empty;
        /// <summary>
        /// Symbol with its first '/' removed; it is used in the URL and as the file name, while the
        /// history-ready message carries the original _symbol.
        /// </summary>
        private string _cleanSymbol = string.Empty;

        //
        // constructor and destructor
        //
        public SSBarChartHistoryClass(string[] AList, SSLog ALog, SSQueue AQueue)
        {
            _log = ALog;
            _queueFeed = AQueue;
            _url = SSLibrary.GetValue("url", AList);
            _feed = SSLibrary.GetValue("feed", AList);
            _symbol = SSLibrary.GetValue("symbol", AList);
            _username = SSLibrary.GetValue("username", AList);
            _password = SSLibrary.GetValue("password", AList);
            _startDate = SSLibrary.GetValue("startDate", AList);
            _interval = SSLibrary.GetValue("interval", AList);
            _data = SSLibrary.GetValue("data", AList);
            _apiKey = SSLibrary.GetValue("apiKey", AList);
            _histType = SSLibrary.GetValue("histType", AList);

            // Must be set before InitParams, which appends the cleaned symbol to the URL.
            _cleanSymbol = Clean(_symbol);

            // InitInterval must run first because InitParams appends _type and uses it to decide
            // whether to add the interval parameter.
            InitInterval();
            InitParams();
        }

        //
        // remove the first '/' from the symbol
        //
        private string Clean(string AString)
        {
            string result = AString;

            // Only the first slash is removed: "AB/CD" becomes "ABCD", but "A/B/C" becomes "AB/C".
            int index = AString.IndexOf('/');
            if (index >= 0)
            {
                result = AString.Remove(index, 1);
            }

            return result;
        }

        //
        // based upon the user's selected interval - we change the parameter string
        //
        private void InitInterval()
        {
            // The codes D, W, M, Q and Y select a named bar period; any other value is treated as
            // a minute interval and later sent as the interval parameter.
            switch (_interval)
            {
                case "D":
                    {
                        _type = "daily";
                        break;
                    }

                case "W":
                    {
                        _type = "weekly";
                        break;
                    }

                case "M":
                    {
                        _type = "monthly";
                        break;
                    }

                case "Q":
                    {
                        _type = "quarterly";
                        break;
                    }

                case "Y":
                    {
                        _type = "yearly";
                        break;
                    }

                default:
                    {
                        _type = "minutes";
                        break;
                    }
            }
        }

        //
        // construct the request url with its parameters
        //
        private void InitParams()
        {
            // For example, url "U", apiKey "K", symbol "X/Y", startDate "S" and interval "5" give
            // U?apikey=K&symbol=XY&startDate=S&type=minutes&interval=5; values are appended
            // without URL encoding.
            _sb.Append(_url);
            _sb.Append("?apikey=").Append(_apiKey);
            _sb.Append("&symbol=").Append(_cleanSymbol);
            _sb.Append("&startDate=").Append(_startDate);
            _sb.Append("&type=" + _type);
            if (_type == "minutes")
            {
                _sb.Append("&interval=" + _interval);
            }
        }

        //
        // finish up and clear out
        //
        public void Finish()
        {
            // After this the builder is null, so the object cannot issue another request.
            _sb.Clear();
            _sb = null;
        }

        ~SSBarChartHistoryClass()
        {
            Dispose(false);
        }

        protected virtual void Dispose(bool ADisposing)
        {
            // Repeated Dispose calls do nothing; the finalizer path passes false and skips Finish,
            // touching no other managed objects.
            if (_disposed)
            {

            }
            else
            {
                if (ADisposing)
                {
                    Finish();
                }
                _disposed = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        // send the request for historical data with valid parameters to api
        private void DownloadData()
        {
            MainForm.InitializeRegionSettings();

            WebClient client = new WebClient();
            string url = _sb.ToString();
            // Any download or parse failure is logged and swallowed, leaving _jsonHistory null on
            // a first call, so SaveDataToFile then returns without writing or queuing anything.
            try
            {
                string json = client.DownloadString(url);
                _jsonHistory = JsonConvert.DeserializeObject<SSBarChartHistoryPacket>(json);

            }
            catch (Exception e)
            {
                _log.Add("SSBarChartHistoryclass.DownloadData Exception", e.Message);
            }
        }

        //
        // calculate the bar timestamp, using the trading day for daily and longer intervals
        //
        private DateTime GetLocalBarTime(DateTime ABarTime, string ATradingDay)
        {
            // If tradingDay cannot be parsed, TryParseExact sets result to DateTime.MinValue
            // instead of keeping the timestamp.
            DateTime result = DateTime.MinValue;

            try
            {
                result = ABarTime;
                // For daily and longer bars, the bar time is the tradingDay date (yyyy-MM-dd) at
                // 00:00:00; intraday bars keep the server timestamp unchanged.
                if (_interval == "D" || _interval == "W" || _interval == "M" || _interval == "Q" || _interval == "Y")
                {
                    DateTime.TryParseExact(ATradingDay, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out result);
                }

            }
            catch (Exception e)
            {
                _log.Add("SSBarChartHistoryClass.GetLocalBarTime Exception", e.Message);
            }
            //
            // default
            //
            return result;
        }

        //
        // save downloaded data to file for future goodness
        //
        private void SaveDataToFile()
        {
            if (_jsonHistory == null) return;

            StringBuilder sb = new StringBuilder();

            // A null results list means the server returned no bars, so its status code and
            // message are queued for the feed and no file is written.
            if (_jsonHistory.results == null)
            {
                var message = new SSMessageClass();
                message.Feed = _feed;
                message.Message = string.Format("BarChart History Refresh Result: code: {0} -- {1}", _jsonHistory.status.code, _jsonHistory.status.message);
                _queueFeed.Enqueue(message.ToString());
            }
            else
            {
                // how many bars were collected from remote server
                int n = _jsonHistory.results.Count();

                // make sure directory exists
                string path = SSLibrary.GetWorkingDirectory() + @"\BarChart\History\";
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }

                // The file is named from the cleaned symbol, '.', and the interval code, for
                // example "XY.5". StreamWriter overwrites any earlier file of the same name.
                string s = _cleanSymbol + "." + _interval;
                string filename = path + s;

                // the history file has to stay inside the history folder
                string fullBase = Path.GetFullPath(path);
                string fullName = Path.GetFullPath(filename);
                // Rejects names whose full path resolves outside the history folder or to the
                // folder itself, such as a symbol containing "..\" segments; nothing is written or
                // queued then.
                if (!fullName.StartsWith(fullBase, StringComparison.OrdinalIgnoreCase) || fullName.Length == fullBase.Length)
                {
                    _log.Add("SSBarChartHistoryClass.SaveDataToFile", "Invalid history file name: " + s);
                    return;
                }

                // open the file for writing
                StreamWriter writer = new StreamWriter(filename);
                MainForm.InitializeRegionSettings();

                // one line per bar, fields separated by '|'
                //
                for (int i = 0; i < n; i++)
                {
                    Result item = _jsonHistory.results[i];

                    DateTime barTime = GetLocalBarTime(item.timestamp, item.tradingDay);

                    // Columns are open, high, low, close, volume, the chosen bar time and the raw
                    // timestamp, each followed by '|', including the last, then CRLF.
                    sb.Append(Convert.ToDecimal(item.open)).Append("|");
                    sb.Append(Convert.ToDecimal(item.high)).Append("|");
                    sb.Append(Convert.ToDecimal(item.low)).Append("|");
                    sb.Append(Convert.ToDecimal(item.close)).Append("|");
                    sb.Append(Convert.ToDecimal(item.volume)).Append("|");
                    sb.Append(barTime.ToString("yyyy-MM-dd HH:mm:ss")).Append("|");
                    sb.Append(item.timestamp.ToString("yyyy-MM-dd HH:mm:ss")).Append("|");
                    sb.Append("\r\n");
                }

                // write data
                writer.Write(sb.ToString());
                writer.Flush();
                writer.Close();
                writer.Dispose();
                writer = null;
                sb.Clear();	// clean up
                sb = null;

                //
                // send history ready message with the filename to the queue
                //
                var j = new SSHistoryClass();
                j.Feed = _feed;
                j.Symbol = _symbol;
                j.Interval = _interval;
                j.Filename = filename;
                _queueFeed.Enqueue(j.ToString());
            }
        }

        //
        //  called by SSTraderBytesClass.RequestHistory for a history request
        //
        public void RequestHistory()
        {
            // Runs synchronously: the download blocks until it returns or fails, then the save
            // works from whatever packet it left.
            DownloadData();

            //
            //  save data to file as is - no other calculations are added
            //
            SaveDataToFile();
        }
    }
}
