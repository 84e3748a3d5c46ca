/*
 * Builds and runs one price-history request for a single symbol and writes the returned candles to
 * a pipe-delimited file. The constructor reads the symbol, the interval code and the epoch-second
 * start and stop strings from a key list. Execute then fills a chain of private fields: interval
 * type, parsed dates, day span, period type, period, frequency type and frequency. Each step reads
 * what the step before it set. RequestHistory turns those fields into a query through GetUrl,
 * sends it with a bearer token and passes the JSON body to ProcessContent. ProcessContent writes
 * one line per candle to the file named by GetFilename, then enqueues a notice naming that file on
 * the shared feed queue.
 */
using System;
using System.CodeDom;
using System.Collections.Concurrent;
using System.Data.SqlTypes;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Reflection;
using System.Runtime.InteropServices.ComTypes;
using System.Security.Policy;
using System.Threading.Tasks;

using Newtonsoft.Json;
using GarvaNor;
using LantaNo.Vendors.Schwab.Guts;

namespace LantaNo.Vendors.Schwab.PriceHistory
{
    public class HistoryWorker : IDisposable
    {
        /// <summary>
        /// Interval is upper-cased in the constructor, so lower-case d, w and m still match the
        /// single-letter codes in SetIntervalType.
        /// </summary>
        public string Symbol { get; private set; } = string.Empty;
        public string Interval { get; private set; } = string.Empty;

        // start and stop times in epoch seconds
        public string StartDate { get; private set; } = string.Empty;
        /// <summary>
        /// When either string is empty, GetUrl leaves the matching date parameter out of the query
        /// and GetReadableTime maps it to DateTime.MinValue.
        /// </summary>
        public string EndDate { get; private set; } = string.Empty;

        /// <summary>
        /// Query values derived by Execute. The enums are interpolated into the URL through
        /// ToString, so their member names are the exact text sent.
        /// </summary>
        private int _period { get; set; } = 0;
        private string _frequency { get; set; } = string.Empty;
        private Enums.PeriodType _periodType { get; set; } = Enums.PeriodType.undefined;
        private Enums.FrequencyType _frequencyType { get; set; } = Enums.FrequencyType.undefined;

        /// <summary>
        /// Span between the parsed dates, each rounded by Convert.ToInt32. They stay 0 when either
        /// date is unset or the end precedes the start. Only _totalDays is read by later steps.
        /// </summary>
        private int _totalDays { get; set; } = 0;
        private int _totalWeeks { get; set; } = 0;
        private int _totalMonths { get; set; } = 0;
        private int _totalYears { get; set; } = 0;

        // these are pure date times
        private DateTime _startDate { get; set; } = DateTime.MinValue;
        private DateTime _endDate { get; set; } = DateTime.MinValue;

        /// <summary>
        /// After SetIntervalType runs, this always holds one of the four defined kinds, because
        /// every unmatched code falls to Intraday.
        /// </summary>
        private Enums.IntervalType _intervalType { get; set; } = Enums.IntervalType.Undefined;

        /// <summary>
        /// The name entry decides which key pair holds the times: the one name checked below uses
        /// start and stop, and every other name uses start_time and stop_time. Any exception is
        /// logged and swallowed, so fields after the failing read keep their empty defaults.
        /// </summary>
        public HistoryWorker(string[] AList)
        {
            try
            {
                string tName = SSLibrary.GetValue("name", AList);

                Symbol = SSLibrary.GetValue("Symbol", AList).Trim();
                Interval = SSLibrary.GetValue("Interval", AList).ToUpper().Trim();
                if(tName == "Ensign10")
                {
                    StartDate = SSLibrary.GetValue("start", AList).Trim();
                    EndDate = SSLibrary.GetValue("stop", AList).Trim();
                }
                else
                {
                    StartDate = SSLibrary.GetValue("start_time", AList).Trim();
                    EndDate = SSLibrary.GetValue("stop_time", AList).Trim();
                }
            }
            catch (Exception E)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), E);
            }
        }

        public void Dispose()
        {
            try
            {
            }
            catch (Exception E)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), E);
            }
        }

        /// <summary>
        /// Parses epoch seconds into local time. An empty, non-numeric, zero or negative string
        /// returns DateTime.MinValue, which SetTotalDays treats as unset.
        /// </summary>
        private DateTime GetReadableTime(string ATime)
        {
            DateTime rTime = DateTime.MinValue;

            try
            {
                if(ATime.Length > 0)
                {
                    if (long.TryParse(ATime, out long retSeconds))
                    {
                        if (retSeconds > 0)
                        {
                            // Seconds become milliseconds, e.g. 1700000000 becomes 1700000000000.
                            // A value outside the range FromUnixTimeMilliseconds accepts throws;
                            // the catch logs it and MinValue is returned.
                            long retMilliseconds = retSeconds * 1_000;
                            rTime = DateTimeOffset.FromUnixTimeMilliseconds(retMilliseconds).LocalDateTime;
                        }
                    }
                }
            }
            catch(Exception E)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), E);
            }

            return rTime;
        }

        private void SetReadableTimes()
        {
            try
            {
                _startDate = GetReadableTime(StartDate);
                _endDate = GetReadableTime(EndDate);
            }
            catch (Exception E)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), E);
            }
        }

        private void SetIntervalType()
        {
            try
            {
                // Only the exact codes D, W and M pick daily, weekly or monthly. Anything else,
                // including an empty interval or a minute count such as "5", is treated as
                // intraday.
                switch (Interval)
                {
                    case "D":
                        _intervalType = Enums.IntervalType.Daily;
                        break;
                    case "W":
                        _intervalType = Enums.IntervalType.Weekly;
                        break;
                    case "M":
                        _intervalType = Enums.IntervalType.Monthly;
                        break;
                    default:
                        _intervalType = Enums.IntervalType.Intraday;
                        break;
                }
            }
            catch (Exception E)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), E);
            }
        }

        private void SetTotalDays()
        {
            try
            {
                // DateTime.MinValue is the not-set marker from GetReadableTime. On any early
                // return the totals keep their earlier values, which are 0 on a fresh worker.
                if (_startDate.CompareTo(DateTime.MinValue) == 0)
                {
                    MainForm.Log.Info(MethodBase.GetCurrentMethod(), "_startTime is not set");
                    return;
                }
                if (_endDate.CompareTo(DateTime.MinValue) == 0)
                {
                    MainForm.Log.Info(MethodBase.GetCurrentMethod(), "_endTime is not set");
                    return;
                }
                if (_endDate.CompareTo(_startDate) < 0)
                {
                    MainForm.Log.Info(MethodBase.GetCurrentMethod(), "_endTime is < _startTime");
                    return;
                }

                // TotalDays is fractional because the dates carry times of day, e.g. a span of 4.6
                // days rounds to 5.
                TimeSpan ts = _endDate - _startDate;
                var days = ts.TotalDays;

                // Convert.ToInt32 rounds to nearest, with halves going to even. Example: a 45-day
                // span gives weeks 6.43 -> 6, months 1.5 -> 2 and years 0.12 -> 0.
                _totalDays = Convert.ToInt32(days);
                _totalWeeks = Convert.ToInt32(days / 7);
                _totalMonths = Convert.ToInt32( days / 30);
                _totalYears = Convert.ToInt32(days / 365); 
            }
            catch (Exception E)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), E);
            }
        }

        private void SetPeriodType()
        {
            try
            {
                // Daily and weekly bars use a month period for spans up to 180 days and a year
                // period beyond. With unset dates _totalDays is 0, so these fall to month. Monthly
                // bars always use year, and intraday bars always use day.
                switch (_intervalType)
                {
                    case Enums.IntervalType.Intraday:
                        _periodType = Enums.PeriodType.day;
                        break;
                    case Enums.IntervalType.Daily:
                    case Enums.IntervalType.Weekly:
                        {
                            if (_totalDays >= 0 && _totalDays <= 180)
                            {
                                _periodType = Enums.PeriodType.month;
                            }
                            else
                            {
                                _periodType = Enums.PeriodType.year;
                            }
                            break;
                        }
                    case Enums.IntervalType.Monthly:
                        _periodType = Enums.PeriodType.year;
                        break;
                }
            }
            catch (Exception E)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), E);
            }
        }

        private void SetPeriod()
        {
            try
            {
                switch (_periodType)
                {
                    case Enums.PeriodType.day:
                        // Day period: spans up to five days pass through as the count, and longer
                        // ones use 10. Example: 3 days -> 3, 7 days -> 10. A 0-day span gives 0,
                        // which GetUrl omits from the query.
                        _period = _totalDays <= 5 ? _totalDays : 10;
                        break;
                    case Enums.PeriodType.month:
                        // Month period: spans of 0 to 3 days keep the day count, and anything
                        // longer becomes 6. For example, a 90-day daily request asks for period 6.
                        _period = _totalDays <= 3 ? _totalDays : 6;
                        break;
                    case Enums.PeriodType.year:
                        {
                            // Year period is banded on the day count. Examples: 300 days -> 2, 600
                            // -> 3, 1400 -> 15, 2000 -> 20.
                            if (_totalDays <= 250)
                            {
                                _period = 1;
                            }
                            else if ((_totalDays > 250) && (_totalDays <= 500))
                            {
                                _period = 2;
                            }
                            else if ((_totalDays > 500) && (_totalDays <= 750))
                            {
                                _period = 3;
                            }
                            else if ((_totalDays > 1250) && (_totalDays <= 1500))
                            {
                                _period = 15;
                            }
                            else if (_totalDays > 1500)
                            {
                                _period = 20;
                            }
                            break;
                        }
                    // SetPeriodType never assigns ytd, so this branch leaves _period unchanged.
                    case Enums.PeriodType.ytd:
                        break;
                }
            }
            catch (Exception E)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), E);
            }
        }

        private void SetFrequencyType()
        {
            try
            {
                // Maps one-to-one from the interval type. After SetIntervalType has run, one
                // branch always matches.
                switch (_intervalType)
                {
                    case Enums.IntervalType.Intraday:
                        _frequencyType = Enums.FrequencyType.minute;
                        break;
                    case Enums.IntervalType.Daily:
                        _frequencyType = Enums.FrequencyType.daily;
                        break;
                    case Enums.IntervalType.Weekly:
                        _frequencyType = Enums.FrequencyType.weekly;
                        break;
                    case Enums.IntervalType.Monthly:
                        _frequencyType = Enums.FrequencyType.monthly;
                        break;
                }
            }
            catch (Exception E)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), E);
            }
        }

        private void SetFrequency()
        {
            try
            {
                // Non-intraday requests always use frequency 1. Intraday requests keep the
                // interval only when it is one of the five listed minute counts, so "60" or "3"
                // also fall back to 1.
                _frequency = "1";
                if (_intervalType == Enums.IntervalType.Intraday)
                {
                    if ((Interval == "1") || (Interval == "5") || (Interval == "10") || (Interval == "15") || (Interval == "30"))
                    {
                        _frequency = Interval;
                    }
                }
            }
            catch (Exception E)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), E);
            }
        }

        private void SetStartDate()
        {
            try
            {
            }
            catch (Exception E)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), E);
            }
        }

        private void SetEndDate()
        {
            try
            {
            }
            catch (Exception E)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), E);
            }
        }

        string GetUrl()
        {
            string retUrl = string.Empty;

            try
            {
                // Uri.EscapeUriString percent-encodes characters not allowed in a URI but leaves
                // reserved ones such as & unescaped.
                string tSymbol = Uri.EscapeUriString(Symbol);

                string tTemp = $"symbol={tSymbol}&periodType={_periodType}&frequencyType={_frequencyType}&frequency={_frequency}";
                // Period is left out when it is zero, as happens for a 0-day intraday span.
                if (_period > 0)
                {
                    tTemp += $"&period={_period}";
                }
                if (StartDate.Length > 0)
                {
                    // The stored times are epoch seconds. Appending three zeros turns them into
                    // milliseconds, e.g. 1700000000 -> 1700000000000.
                    tTemp += "&startDate=" + $"{StartDate}000";
                }
                if (EndDate.Length > 0)
                {
                    tTemp += "&endDate=" + $"{EndDate}000";
                }

                MainForm.Log.Info(MethodBase.GetCurrentMethod(), $"{tTemp}");
                // If anything above throws, the catch logs it and an empty string is returned.
                retUrl = $"{SSSchwabClass.ApiUrl}/marketdata/v1/pricehistory?" + tTemp;
            }
            catch (Exception E)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), E);
            }

            return retUrl;
        }

        void ProcessContent(string AContent)
        {
            try
            {
                // GetFilename runs before deserialization and deletes any existing file of that
                // name. A failed parse below therefore leaves no file for this symbol and
                // interval.
                string filename = GetFilename();

                DataClass rObj = JsonConvert.DeserializeObject<DataClass>(AContent);
                // An empty response is only logged. The file is still created and gets one line
                // per candle, so it has no lines when the candle list is empty.
                if (rObj.empty)
                {
                    MainForm.Log.Info(MethodBase.GetCurrentMethod(), string.Format("{0}.{1} Empty: {2}", rObj.symbol, Interval, rObj.empty));
                }
                using (var sw = new StreamWriter(filename))
                {
                    foreach (var data in rObj.candles)
                    {
                        // Candle times are epoch milliseconds, and both the UTC and the local form
                        // are built from the same value.
                        DateTime _UTCTime = DateTimeOffset.FromUnixTimeMilliseconds(data.datetime).UtcDateTime;
                        DateTime _LocalTime = DateTimeOffset.FromUnixTimeMilliseconds(data.datetime).LocalDateTime;

                        // Each line is open|high|low|close|volume|time|time| with a trailing pipe.
                        // Intraday rows carry local time then UTC; daily, weekly and monthly rows
                        // carry UTC twice.
                        sw.Write(string.Format("{0}|", data.open));
                        sw.Write(string.Format("{0}|", data.high));
                        sw.Write(string.Format("{0}|", data.low));
                        sw.Write(string.Format("{0}|", data.close));
                        sw.Write(string.Format("{0}|", data.volume));

                        if (_intervalType == Enums.IntervalType.Intraday)
                        {
                            sw.Write(string.Format("{0:yyyy-MM-dd HH:mm:ss}|", _LocalTime));
                            sw.Write(string.Format("{0:yyyy-MM-dd HH:mm:ss}|", _UTCTime));
                        }
                        else
                        {
                            sw.Write(string.Format("{0:yyyy-MM-dd HH:mm:ss}|", _UTCTime));
                            sw.Write(string.Format("{0:yyyy-MM-dd HH:mm:ss}|", _UTCTime));
                        }
                        sw.WriteLine();

                    }
                    // Closed before the notice is queued, so the feed reads the whole file.
                    sw.Close();

                    // write this to the feed queue
                    var tHist = new SSHistoryClass();
                    // The notice carries the feed name, symbol, interval and file path, and is
                    // queued as the string from SSHistoryClass.ToString.
                    tHist.Feed = SSEnums.Vendors.Schwab.ToString();
                    tHist.Symbol = Symbol;
                    tHist.Interval = Interval;
                    tHist.Filename = filename;

                    MainForm.Log.Info(MethodBase.GetCurrentMethod(), $"Symbol: {Symbol}  Interval: {Interval}");
                    MainForm.Log.Info(MethodBase.GetCurrentMethod(), $"filename: {filename}");
                    MainForm.QueueFeed.Enqueue(tHist.ToString());
                }
            }

            catch (Exception ex)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), ex);
            }
        }

        async Task RequestHistory()
        {
            try
            {
                // A new HttpClient is built for each call. The bearer token is read from
                // SSSchwabClass.RefreshFields at the moment of the request, so whatever token is
                // stored then is the one sent.
                using (HttpClient client = new HttpClient())
                {
                    string url = GetUrl();

                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", SSSchwabClass.RefreshFields.access_token);
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                    HttpResponseMessage response = await client.GetAsync(url);
                    // EnsureSuccessStatusCode throws on a non-2xx status, and the catch logs it.
                    // Of the success codes, only 200 reaches ProcessContent.
                    response.EnsureSuccessStatusCode();

                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        string content = await response.Content.ReadAsStringAsync();
                        ProcessContent(content);
                    }
                }
            }
            catch (Exception ex)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), ex);
            }
        }

        string GetFilename()
        {
            string retFilename = string.Empty;

            try
            {
                // Symbol and interval are split on characters the file system rejects and rejoined
                // with underscores; trailing dots are trimmed from the symbol. Example: symbol
                // "ABC/X" with interval "D" gives ABC_X.D on Windows, where '/' is rejected.
                char[] invalidFilenameChars = System.IO.Path.GetInvalidFileNameChars();
                string tTemp = string.Join("_", Symbol.Split(invalidFilenameChars, StringSplitOptions.RemoveEmptyEntries))
                  .TrimEnd('.');
                string tExt = string.Join("_", Interval.Split(invalidFilenameChars, StringSplitOptions.RemoveEmptyEntries));

                var tPath = SSLibrary.GetWorkingDirectory();

                // The path is joined with backslashes under the working directory, and the folder
                // is created if it is missing.
                var tDir = tPath + @"\Schwab\History";
                
                retFilename = tDir + @"\" + tTemp + "."+tExt;

                if (!Directory.Exists(tDir))
                {
                    Directory.CreateDirectory(tDir);
                }
                // Any earlier file for the same symbol and interval is deleted, so each request
                // replaces it rather than adding to it.
                if (File.Exists(retFilename))
                {
                    File.Delete(retFilename);
                }
  
            }
            catch (Exception E)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), E);
            }

            return retFilename;
        }

        // Initiates the chain of events
        public async void Execute()
        {
            try
            {
                // Order matters here. The interval type feeds the period type and the frequency
                // type, and the parsed times feed the day total. The day total feeds the period
                // type and the period, and the period type feeds the period. Each step logs its
                // own exceptions, so a later step runs on whatever the earlier ones left.
                SetIntervalType();
                SetReadableTimes();
                SetTotalDays();
                SetPeriodType();
                SetPeriod();
                SetFrequencyType();
                SetFrequency();
                SetStartDate();
                SetEndDate();

                // this sets all of the properties 
                // prior to making the request 

                await RequestHistory();
            }
            catch (Exception ex)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), ex);
            }
        }
    }
}
