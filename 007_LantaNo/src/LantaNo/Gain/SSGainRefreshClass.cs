/*
 * Downloads historical bars for one symbol and interval from the GF client into a pipe-delimited
 * file under the working directory's Gain\History folder, then queues a record naming that file.
 * The constructor reads the settings, recreates the file, opens a writer and attaches the bar
 * handler, and Execute must then be called to request the bars. Each non-empty batch is sorted and
 * buffered in memory. An empty batch is taken as the end, so the buffer is written once, the
 * writer is closed, the handler is detached, an SSHistoryClass string is queued and the object is
 * disposed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

using GarvaNor;
using SSEnums;

using GF.Api;
using GF.Api.Contracts;
using GF.Api.Subscriptions;
using GF.Api.Subscriptions.Bars;
using GF.Api.Utils;

namespace LantaNo.Gain
{
    public class SSGainRefreshClass : IDisposable
    {
        public string Name { get; private set; } = "SSGainRefreshClass";
        private SSLog _log = null;
        private SSQueue _queue = null;
        IGFClient _client = null;
        SSEnums.Vendors _feed = SSEnums.Vendors.Gain;

        private string _symbol { get; set; } = string.Empty;
        private string _interval { get; set; } = string.Empty;
        private string _amount { get; set; } = string.Empty;

        /// <summary>
        /// Holds the whole history text until the end-of-data batch. The file gets nothing before
        /// then, so a download that never ends leaves it empty.
        /// </summary>
        private StringBuilder _stringBuilder = null;
        private StreamWriter _streamWriter = null;

        private string _directory { get; set; } = string.Empty;
        private string _filename { get; set; } = string.Empty;
        private string _file { get; set; } = string.Empty;


        private bool disposedValue { get; set; } = false;

        /// <summary>
        /// Exceptions here are only logged and not rethrown, so the object can be left with no
        /// writer or no handler. For example, Symbol ABC and Interval " d " become interval D and
        /// the file &lt;working dir&gt;\Gain\History\ABC.D.
        /// </summary>
        public SSGainRefreshClass(IGFClient AClient, string[] AList, SSLog ALog, SSQueue AQueue)
        {
            try
            {
                _log = ALog;
                _queue = AQueue;
                _client = AClient;
                _symbol = SSLibrary.GetValue("Symbol", AList);
                _interval = SSLibrary.GetValue("Interval", AList).ToUpper().Trim();
                _amount = SSLibrary.GetValue("Amount", AList);

                _directory = SSLibrary.GetWorkingDirectory() + @"\Gain\History\";
                _filename = _symbol + "." + _interval;
                _file = _directory + _filename;

                if (!Directory.Exists(_directory))
                {
                    Directory.CreateDirectory(_directory);
                }
                if (File.Exists(_file))
                {
                    File.Delete(_file);
                }
                _stringBuilder = new StringBuilder();
                _streamWriter = new StreamWriter(_file);

                _client.Subscriptions.Bars.BarsReceived += Bars_BarsReceived;
            }
            catch (Exception e)
            {
                if (_log != null)
                {
                    _log.Exception(Name + ".SSGainRefreshClass", e);
                }
            }
        }
        /// <summary>
        /// Called only from Dispose(true). It logs completion and detaches the handler again, after
        /// the end-of-data path has already done so.
        /// </summary>
        private void Finish()
        {
            try
            {
                _log.Info(Name + ".Finish", "Finished Refreshing " + _symbol + "." + _interval);

                _client.Subscriptions.Bars.BarsReceived -= Bars_BarsReceived;
            }
            catch (Exception e)
            {
                _log.Exception(Name + ".Finish", e);
            }
        }

        #region " IDisposable Support "

        /// <summary>
        /// Finish runs only when disposing is true, so the finalizer path just sets the flag and
        /// never logs. Because of disposedValue, a second call does nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    Finish();
                }
                disposedValue = true;
            }
        }

        ~SSGainRefreshClass()
        {
            Dispose(false);
        }

        /// <summary>
        /// This is an explicit implementation, so outside callers reach it only through an
        /// IDisposable reference. The bar handler calls Dispose(true) directly instead.
        /// </summary>
        void IDisposable.Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion

        private void Bars_BarsReceived(IGFClient client, BarsReceivedEventArgs e)
        {
            try
            {
                // The list is local to each call, so sorting and duplicate removal apply within
                // one batch only. Bars from separate batches are appended in the order the batches
                // arrive.
                SortedList<DateTime, Bar> _list = new SortedList<DateTime, Bar> ();

                int _total = e.Bars.Count;

                string _format = "yyyy-MM-dd HH:mm:ss";

                if (!Directory.Exists(_directory)) 
                {
                    Directory.CreateDirectory(_directory);
                }

                // The decimal appends and date strings below use the current culture, and this
                // call runs before them on every batch.
                MainForm.InitializeRegionSettings();

                if (_total > 0)
                {
                    foreach (Bar _bar in e.Bars)
                    {
                        DateTime _closeTime = _bar.CloseTimestamp;
                        DateTime _timestamp = _closeTime.ToLocalTime();
                        // Bars with the same local close time are kept once, and the first one in
                        // the batch wins. For example, two bars both closing at 10:00 local leave
                        // only the first.
                        int _index = _list.IndexOfKey(_timestamp);
                        if (_index >= 0) 
                        {
                            continue;
                        }
                        _list.Add(_timestamp, _bar);
                    }

                    // Each bar becomes one line: Open|High|Low|Close|Volume|local close time|close
                    // time as received|, with a trailing pipe and then CRLF. The values come out
                    // in ascending local-time order.
                    foreach (Bar _bar in _list.Values)
                    {
                        DateTime _closeTime = _bar.CloseTimestamp;
                        // _closeString formats the timestamp unconverted, while _localString
                        // applies ToLocalTime. The two strings differ by the machine's UTC offset
                        // unless the value is already Local kind.
                        string _closeString = _closeTime.ToString(_format);

                        _closeTime = _bar.CloseTimestamp;
                        _closeTime = _closeTime.ToLocalTime();
                        string _localString = _closeTime.ToString(_format);

                        _stringBuilder.Append(Convert.ToDecimal(_bar.Open)).Append("|");
                        _stringBuilder.Append(Convert.ToDecimal(_bar.High)).Append("|");
                        _stringBuilder.Append(Convert.ToDecimal(_bar.Low)).Append("|");
                        _stringBuilder.Append(Convert.ToDecimal(_bar.Close)).Append("|");
                        _stringBuilder.Append(Convert.ToDecimal(_bar.Volume)).Append("|");
                        _stringBuilder.Append(_localString).Append("|");
                        _stringBuilder.Append(_closeString).Append("|");
                        _stringBuilder.Append("\r\n");
                    }
                }
                else 
                {
                    // The handler is detached before the writer and builder are set to null, so a
                    // later batch cannot reach them.
                    _client.Subscriptions.Bars.BarsReceived -= Bars_BarsReceived;

                    _streamWriter.Write(_stringBuilder.ToString());
                    _streamWriter.Flush();
                    _streamWriter.Close();
                    _streamWriter.Dispose();
                    _streamWriter = null;
                    _stringBuilder.Clear();
                    _stringBuilder = null;

                    SSHistoryClass _history = new SSHistoryClass();
                    _history.Feed = _feed.ToString ();
                    _history.Symbol = _symbol;
                    _history.Interval = _interval;
                    _history.Filename = _file;

                    // The record is queued only after the file is flushed and closed, so a
                    // consumer that opens Filename sees its full contents.
                    _queue.Enqueue(_history.ToString());

                    // This runs Finish, which logs completion and sets disposedValue, so a later
                    // Dispose call does nothing.
                    Dispose(true);
                }
            }
            catch (Exception ex)
            {
                _log.Exception(Name + ".Bars_BarsReceived", ex);
            }
        }

        /// <summary>
        /// D, W, M, Q and Y mean daily or longer. Any other string, including minute counts, counts
        /// as intraday. Because the constructor upper-cases the interval, "w" also matches here.
        /// </summary>
        private bool IsIntraday()
        {
            bool _result = true;
            if (_interval == "D" || _interval == "W" || _interval == "M" || _interval == "Q" || _interval == "Y")
            {
                _result = false;
            }
            return _result;
        }

        /// <summary>
        /// Gives 365 days for non-intraday intervals and 90 for intraday ones. Only the
        /// non-intraday branch of Execute uses the result; the intraday branch sets its own range.
        /// </summary>
        private int GetDaysBack() 
        {
            int _days = 365;
            if (IsIntraday()) 
            {
                _days = 90;
            }
            return _days;
        }

        public void Execute() 
        {
            try 
            {
                int _days = GetDaysBack ();
                bool _intraday = IsIntraday();

                // If this gives null, reading _contract.ID below throws, and the catch block
                // handles it.
                IContract _contract = _client.Contracts.Get(_symbol);
                DateTime _dateNow = DateTime.UtcNow;

                Duration _duration = null;
                BarDescription _description = null;
                
                var _continuity = default(Continuity);
                
                
                if (_intraday) 
                {
                    // The minute count picks the range. For example, 5 is under 15, so only five
                    // days back are requested, while 60 requests ninety days.
                    int _minutes = SSLibrary.StrToInt(_interval, 30);
                    if (_minutes < 15) 
                    {
                        DateTime _aweek = DateTime.UtcNow.AddDays(-5);
                        _duration = _client.Subscriptions.Bars.Duration.Create(_aweek, _dateNow, _continuity);
                    }
                    else 
                    {
                        DateTime _ninetyDays = DateTime.UtcNow.AddDays(-90);
                        _duration = _client.Subscriptions.Bars.Duration.Create(_ninetyDays, _dateNow, _continuity);
                    }
                    _description = _client.Subscriptions.Bars.Description.CreateMinutes(_minutes);
                    _client.Subscriptions.Bars.Subscribe(_contract.ID, _duration, _description);
                }
                else 
                {
                    switch (_interval)
                    {
                        case "D":
                            _description = _client.Subscriptions.Bars.Description.CreateDays(1);
                            break;
                        case "W":
                            _description = _client.Subscriptions.Bars.Description.CreateWeeks(1);
                            break;
                        case "M":
                            _description = _client.Subscriptions.Bars.Description.CreateMonths(1);
                            break;
                    }
                    // Q and Y have no case above, so they and any unmatched value are requested as
                    // one-day bars.
                    if (_description == null) 
                    {
                        _description = _client.Subscriptions.Bars.Description.CreateDays(1);
                    }
                    // The range is _days back from now, which is 365 here. A W interval therefore
                    // asks for about 52 weekly bars.
                    DateTime _oneyear = DateTime.UtcNow.AddDays((-1) * _days);
                    _duration = _client.Subscriptions.Bars.Duration.Create(_oneyear, _dateNow, _continuity);
                    _client.Subscriptions.Bars.Subscribe(_contract.ID, _duration, _description);
                }
            }
            catch (Exception e)
            {
                // No contract for the symbol, or no request made: no bars will come, so the file
                // is closed and the handler detached, or this refresh would take the next one's.
                _log.Exception(Name + ".Execute", e);
                _streamWriter?.Close();
                _client.Subscriptions.Bars.BarsReceived -= Bars_BarsReceived;
            }
        }
    }
}
