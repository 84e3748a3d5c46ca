/*
 * Turns NinjaTrader market data for one symbol into text packets that go out through Client, and
 * exports bar history. OnMarketData is the entry point: trades produce a price packet at once,
 * daily high, low and prior close produce recap packets, and bid and ask events only update the
 * Bid and Ask quotes that the next trade packet picks up. A timer counts ticks and, every
 * SendMinuteTrigger ticks, sends the latest minute bars and a daily summary taken from the
 * BarsRequest objects in MinuteBars and DayBars. DoBarsRequest creates such requests and Cleanup
 * disposes them, while ProcessHistory writes bars to a file and sends the file's name. Every
 * packet is a run of key=value lines that opens with X=8 and closes with an F= or z= line.
 */
namespace NinjaTrader.NinjaScript.AddOns.LantaNo
{
    using NinjaTrader.Cbi;
    using NinjaTrader.Core;
    using NinjaTrader.Data;
    using SSClient;
    using System;
    using System.Text;
    using System.Timers;
    using System.IO;
    using GarvaNor;
    using NinjaTrader.NinjaScript.AddOns.GarvaNor;
    using System.Runtime.CompilerServices;
    using System.Reflection;
    using System.Windows.Media.Animation;

    public partial class SSSymbol : IDisposable
    {
        /// <summary>
        /// Letter of the last trade, bid or ask event ("L", "B" or "A"); it is reported as DT in
        /// the diagnostics of the price packet.
        /// </summary>
        string _type = "";
        /// <summary>
        /// Number of timer ticks between sends of minute history and daily summary, compared
        /// against TimerCount.
        /// </summary>
        const int SendMinuteTrigger = 60;
        /// <summary>
        /// The bid, ask and trade event counters only grow and appear in each price packet as BC,
        /// AC and LC.
        /// </summary>
        long _bidCount = 0;
        long _askCount = 0;
        long _lastCount = 0;
        /// <summary>
        /// Throttle for SendOHLCVY; MinValue makes the first call pass the 60-second check.
        /// </summary>
        DateTime LastRecapSent = DateTime.MinValue;
        DateTime LastUpdateTime = System.DateTime.MinValue;
        /// <summary>
        /// Counts OnMarketData events that finished without an exception, of any data type.
        /// </summary>
        int _goodPacketCount = 0;
        int _badPacketCount = 0;
        /// <summary>
        /// Used as a plain string prefix before the symbol, so it must end with its own directory
        /// separator.
        /// </summary>
        private string HistoryPath;
        private Instrument _instrument;
        private int UpdateCount;
        /// <summary>
        /// Counts LogConnectionData calls and is set to 100 to stop further logging.
        /// </summary>
        private int MaxTimerEvents;
        /// <summary>
        /// Hold the latest quote price and size; their Prev fields remember what the last price
        /// packet sent, so only changes go out.
        /// </summary>
        private SSQuote Bid;
        private SSQuote Ask;
        private SSQuote Last;
        private Timer SymbolTimer;
        private BarsRequest DayBars;
        private BarsRequest MinuteBars;
        /// <summary>
        /// Ticks since the last history send, reset to 0 when it reaches SendMinuteTrigger.
        /// </summary>
        int TimerCount = 0;

        /// <summary>
        /// Logs packet counters and the state of the day bars, at most 21 times and only once after
        /// the day bars are loaded.
        /// </summary>
        private void LogConnectionData()
        {
            try
            {
                // The post-increment compares the old value: calls that see 0 through 20 log, and
                // the 22nd call sees 21 and switches logging off; after that 100 > 20 keeps
                // returning at once.
                if (this.MaxTimerEvents++ > 20)
                {
                    this.MaxTimerEvents = 100;
                    return;
                }

                Log.Info(MethodBase.GetCurrentMethod(), "GoodPacketCount: " + _goodPacketCount.ToString() + "    BadPacketCount: " + _badPacketCount.ToString());

                string daybars = (this.DayBars != null) ? "DayBars != null" : "DayBars == null";
                string bars = (this.DayBars != null && this.DayBars.Bars != null) ? "DayBars.Bars != null" : "DayBars == null";
                Log.Info(MethodBase.GetCurrentMethod(), this.Symbol + ": " + daybars + " -- " + bars);

                // Once bars are available, the trading sessions are logged on this call and
                // MaxTimerEvents = 100 stops every later call.
                if (this.DayBars != null && this.DayBars.Bars != null)
                {
                    this.MaxTimerEvents = 100;
                    Log.Info(MethodBase.GetCurrentMethod(), this.Symbol + " DayBars.Bars != null");

                    for (int index = 0; index < this.DayBars.Bars.TradingHours.Sessions.Count; ++index)
                    {
                        Log.Info(MethodBase.GetCurrentMethod(), "BeginDay: " + this.DayBars.Bars.TradingHours.Sessions[index].BeginDay.ToString());
                        Log.Info(MethodBase.GetCurrentMethod(), "TradingDay: " + this.DayBars.Bars.TradingHours.Sessions[index].TradingDay.ToString());
                        Log.Info(MethodBase.GetCurrentMethod(), "BeginTime: " + this.DayBars.Bars.TradingHours.Sessions[index].BeginTime.ToString());
                        Log.Info(MethodBase.GetCurrentMethod(), "EndTime: " + this.DayBars.Bars.TradingHours.Sessions[index].EndTime.ToString());
                    }
                }
            }
            catch (Exception error)
            {
                Log.Exception(MethodBase.GetCurrentMethod(), error);
            }
        }

        /// <summary>
        /// Converts a time in the platform's configured time zone to whole seconds since 1970-01-01
        /// UTC, and returns 0 if anything throws.
        /// </summary>
        private long NinjaTimeToEpoch(DateTime ANinjaTime)
        {
            long result = 0;

            try
            {
                // The time is marked Unspecified so the zone's offset for that moment applies;
                // with an offset of -5 h, 10:00 local becomes 10:00 - (-5 h) = 15:00 UTC.
                var date = ANinjaTime - Globals.GeneralOptions.TimeZoneInfo.GetUtcOffset(DateTime.SpecifyKind(ANinjaTime, DateTimeKind.Unspecified));
                var time = date - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
                result = (int)time.TotalSeconds;
            }
            catch (Exception error)
            {
                Log.Exception(MethodBase.GetCurrentMethod(), error);
            }

            return result;
        }

        /// <summary>
        /// Sends the last 15 minute bars as "r=" lines, each holding epoch time, open, high, low,
        /// close, volume, a 0 and the original time, between an "R=symbol" header and a closing
        /// "z=" line.
        /// </summary>
        private void SendOneMinuteHistory()
        {
            try
            {
                if (this.MinuteBars == null)
                    return;

                if (this.MinuteBars.Bars == null)
                    return;

                // Sends only when more than 20 bars exist; with 100 bars the loop covers indexes
                // 85 through 99.
                if (this.MinuteBars.Bars.Count > 20)
                {
                    int index = this.MinuteBars.Bars.Count - 15;

                    StringBuilder builder = new StringBuilder();
                    builder.AppendFormat("R={0}\r\n", Symbol);
                    builder.AppendLine("X=8");
                    for (; index < this.MinuteBars.Bars.Count; ++index)
                    {
                        DateTime time = this.MinuteBars.Bars.GetTime(index);

                        Int64 ATime = NinjaTimeToEpoch(time);
                        // The epoch value is moved 59 seconds earlier than the bar's time stamp
                        // before it is written.
                        ATime -= 59;
                        builder.AppendFormat("r={0},", ATime);
                        builder.AppendFormat("{0},", this.MinuteBars.Bars.GetOpen(index));
                        builder.AppendFormat("{0},", this.MinuteBars.Bars.GetHigh(index));
                        builder.AppendFormat("{0},", this.MinuteBars.Bars.GetLow(index));
                        builder.AppendFormat("{0},", this.MinuteBars.Bars.GetClose(index));
                        builder.AppendFormat("{0},", this.MinuteBars.Bars.GetVolume(index));
                        builder.Append("0,");
                        builder.AppendLine(time.ToString());
                    }
                    builder.AppendLine("z=");
                    this.Client.Send(builder.ToString());
                    Log.Info(MethodBase.GetCurrentMethod(), builder.ToString());
                    builder.Clear();
                }
            }
            catch (Exception error)
            {
                Log.Exception(MethodBase.GetCurrentMethod(), error);
            }
        }

        /// <summary>
        /// Sends the newest day bar's open, high, low and volume, the previous bar's close as Y and
        /// the bar time as Z, no more than once per 60 seconds.
        /// </summary>
        private void SendOHLCVY()
        {
            try
            {
                if (this.DayBars == null)
                    return;

                if (this.DayBars.Bars == null)
                    return;

                // Uses local wall-clock time, independent of the timer tick count.
                TimeSpan difference = DateTime.Now - LastRecapSent;

                if (difference.TotalSeconds < 60)
                    return;

                // The throttle is reset before the bar count check, so a call that returns for
                // lack of bars still delays the next attempt by a minute.
                this.LastRecapSent = DateTime.Now;

                // At least three day bars are needed (index of 2 or more) before anything is sent.
                int index = this.DayBars.Bars.Count - 1;

                if (index < 2)
                    return;

                StringBuilder builder = new StringBuilder();

                builder.AppendLine("X=8");
                builder.AppendFormat("S={0}", Symbol).AppendLine();
                builder.AppendFormat("O={0}", this.DayBars.Bars.GetOpen(index)).AppendLine();
                builder.AppendFormat("H={0}", this.DayBars.Bars.GetHigh(index)).AppendLine();
                builder.AppendFormat("L={0}", this.DayBars.Bars.GetLow(index)).AppendLine();
                builder.AppendFormat("V={0}", this.DayBars.Bars.GetVolume(index)).AppendLine();
                // Y is taken from the bar before the newest, the prior day's close.
                builder.AppendFormat("Y={0}", this.DayBars.Bars.GetClose(index - 1)).AppendLine();
                builder.AppendFormat("Z={0}", this.DayBars.Bars.GetTime(index)).AppendLine();
                builder.AppendLine("F=");

                Log.Info(MethodBase.GetCurrentMethod(), builder.ToString());

                this.Client.Send(builder.ToString());
                builder.Clear();
            }
            catch (Exception error)
            {
                Log.Exception(MethodBase.GetCurrentMethod(),error);
            }
        }

        /// <summary>
        /// Timer tick: every SendMinuteTrigger ticks, sends minute history and then the daily
        /// summary.
        /// </summary>
        private void SymbolTimer_Elapsed(object ASender, EventArgs AEvent)
        {
            try
            {
                // The timer is switched off while this tick runs and back on at the end, so a slow
                // send does not overlap the next Elapsed call.
                SymbolTimer.Enabled = false;

                TimerCount++;

                // With SendMinuteTrigger = 60, ticks 1 through 59 only count and tick 60 sends and
                // resets the count to 0.
                if (TimerCount >= SendMinuteTrigger)
                {
                    TimerCount = 0;
                    SendOneMinuteHistory();
                    SendOHLCVY();
                }
                SymbolTimer.Enabled = true;
            }
            catch(Exception error)
            {
                Log.Exception(MethodBase.GetCurrentMethod(),error);
            }
        }

        private void LogInstrument(Instrument AInstrument)
        {
            try
            {
                if (AInstrument == null)
                {
                    Log.Error(MethodBase.GetCurrentMethod(), "INstrument is null");
                    return;
                }
                Log.Info(MethodBase.GetCurrentMethod(), "FullName: " + AInstrument.FullName);
                Log.Info(MethodBase.GetCurrentMethod(), AInstrument.ToString());
            }
            catch (Exception error)
            {
                Log.Exception(MethodBase.GetCurrentMethod(), error);
            }
        }

        private void MyOnBarUpdate(object ASender, BarsUpdateEventArgs e)
        {
        }

        /// <summary>
        /// Disposes a bars request and, if it has any, its Bars; a null request is only logged.
        /// </summary>
        private void Cleanup(BarsRequest ABarsRequest)
        {
            try
            {
                if (ABarsRequest == null)
                {
                    Log.Info(MethodBase.GetCurrentMethod(), "ABarsRequest: Nothing to do");
                    return;
                }

                if (ABarsRequest.Bars == null)
                {
                    Log.Info(MethodBase.GetCurrentMethod(), "ABarsRequest: Disposing");
                    ABarsRequest.Dispose();
                    ABarsRequest = null;
                    Log.Info(MethodBase.GetCurrentMethod(), "ABarsRequest.Bars: Nothing to do");
                    return;
                }

                Log.Info(MethodBase.GetCurrentMethod(), "ABarsRequest: Disposing");
                // Bars are read from the request before it is disposed, so they can still be
                // disposed afterwards.
                Bars requestBars = ABarsRequest.Bars;
                ABarsRequest.Dispose();
                ABarsRequest = null;

                Log.Info(MethodBase.GetCurrentMethod(), "ABarsRequest.Bars: Disposing");
                requestBars.Dispose();
            }
            catch (Exception error)
            {
                Log.Exception(MethodBase.GetCurrentMethod(), error);
            }
        }

        /// <summary>
        /// Creates a request for bars of period 1 of the given type, covering lookBackPeriod days
        /// back from now, and returns it, or null if creation throws.
        /// </summary>
        private BarsRequest DoBarsRequest(Instrument instrument, BarsPeriodType ABarsPeriodType, int lookBackPeriod)
        {
            BarsRequest barsRequest;
            barsRequest = null;
            try
            {
                Log.Info(MethodBase.GetCurrentMethod(), "Symbol: " + instrument.FullName + "   BarsPeriodType: " + ABarsPeriodType.ToString() + "   LookBack: " + lookBackPeriod.ToString());
                // The start is now minus lookBackPeriod days; for example, a lookBackPeriod of 5
                // asks for the last five days up to the current time.
                barsRequest = new BarsRequest(instrument, DateTime.Now.AddDays(-lookBackPeriod), DateTime.Now);
                barsRequest.BarsPeriod = new BarsPeriod
                {
                    BarsPeriodType = ABarsPeriodType,
                    Value = 1
                };
                if (barsRequest != null)
                {
                    // The completion callback only logs the result; the bars are read later from
                    // the returned request's Bars, which the other methods check for null first.
                    barsRequest.Request(delegate (BarsRequest bars, ErrorCode errorCode, string errorMessage)
                    {
                        string message = String.Format("Status on requesting bars: {0}, {1}", errorCode, errorMessage);
                        Log.Info(MethodBase.GetCurrentMethod(), message);

                        if (errorCode == ErrorCode.NoError)
                        {
                            Log.Info(MethodBase.GetCurrentMethod(), Symbol + ": No Error");
                        }

                    });
                }
            }
            catch (Exception error)
            {
                Log.Exception(MethodBase.GetCurrentMethod(), error);
            }

            return barsRequest;
        }

        /// <summary>
        /// Writes the builder's text to a file and creates any missing directory first; errors are
        /// logged and not rethrown.
        /// </summary>
        private void WriteToFile(string AFilename, StringBuilder ABuilder)
        {
            try
            {
                var dir = Path.GetDirectoryName(AFilename);

                if (Directory.Exists(dir) == false)
                {
                    Directory.CreateDirectory(dir);
                }

                Log.Info(MethodBase.GetCurrentMethod(), AFilename);
                // WriteAllText replaces any existing file, so each export overwrites the previous
                // one for the same symbol and interval.
                File.WriteAllText(AFilename, ABuilder.ToString());
            }
            catch (Exception error)
            {
                Log.Exception(MethodBase.GetCurrentMethod(), error);
            }
        }

        /// <summary>
        /// Sends a refresh message naming the symbol, the interval and the path of a history file
        /// just written; any exception is dropped.
        /// </summary>
        private void SendFilenameToEnsign(string AFilename, BarsPeriodType ABarsPeriodType)
        {
            try
            {
                StringBuilder builder = new StringBuilder();
                builder.AppendLine("X=8");
                builder.AppendLine("f=NinjaTraderRefresh");
                builder.AppendLine("Type=NinjaATraderRefresh");
                builder.AppendLine("Symbol=" + Symbol);
                // Interval here is the enum's name, for example "Day", not the short code used in
                // the file name.
                builder.AppendLine("Interval=" + ABarsPeriodType.ToString());
                builder.AppendLine("Filename=" + AFilename);
                Client.Send(builder.ToString());
                builder.Clear();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Maps Day to "D" and Minute to "1"; every other period type gives an empty string, which
        /// ProcessHistory rejects as unknown.
        /// </summary>
        private string GetChartInterval(BarsPeriodType ABarsPeriodType)
        {
            string result = string.Empty;
            try
            {
                if (ABarsPeriodType == BarsPeriodType.Day)
                {
                    result = "D";
                }
                else if (ABarsPeriodType == BarsPeriodType.Minute)
                {
                    return "1";
                }
            }
            catch (Exception)
            {
            }
            return result;
        }

        /// <summary>
        /// Writes the last ABarCount bars as CSV lines of open, high, low, close, volume, 0 and
        /// time, to HistoryPath + Symbol + "." + interval, then sends the file name.
        /// </summary>
        private void ProcessHistory(Bars ABars, BarsPeriodType ABarsPeriodType, int ABarCount = 300)
        {
            try
            {
                Log.Info(MethodBase.GetCurrentMethod(), "Processing History");
     
                if (Eds == null)
                {
                    Log.Error(MethodBase.GetCurrentMethod(), "Eds is null -- No PATH for Ensign is available");
                    return;
                }

                var interval = GetChartInterval(ABarsPeriodType);

                if (interval == string.Empty)
                {
                    Log.Error(MethodBase.GetCurrentMethod(), "Unknown Interval");
                    return;
                }

                if (ABars == null)
                {
                    Log.Error(MethodBase.GetCurrentMethod(), "ABars == null");
                    return;
                }

                if (ABars.Count == 0)
                {
                    Log.Error(MethodBase.GetCurrentMethod(), "ABars.Count == 0");
                    return;
                }

                // A count of 0 falls back to the default of 300.
                if (ABarCount == 0)
                    ABarCount = 300;

                Log.Info(MethodBase.GetCurrentMethod(), "Processing Bars");
                Log.Info(MethodBase.GetCurrentMethod(), "ABarCount: " + ABarCount.ToString());
                Log.Info(MethodBase.GetCurrentMethod(), "ABars.BarCount: " + ABars.Count.ToString());

                // A fixed number format keeps "." as the decimal point and "-" as the sign
                // whatever the machine's culture is.
                System.Globalization.NumberFormatInfo nfi = new System.Globalization.NumberFormatInfo();
                nfi.NegativeSign = "-";
                nfi.NumberGroupSeparator = ",";
                nfi.NumberDecimalSeparator = ".";

                if (ABars.Count > 0)
                {
                    StringBuilder builder = new StringBuilder();
                    // For example, symbol ES with day bars gives a file name ending in ES.D.
                    string filename = HistoryPath + Symbol + "." + interval;
                    // Start index: with 1000 bars and ABarCount 300 the export covers indexes 700
                    // through 999; with 120 bars it starts at 0 and exports all of them.
                    int num = Math.Max(0, ABars.Count - ABarCount);

                    Log.Info(MethodBase.GetCurrentMethod(), "StartIndex: " + num.ToString());

                    for (int index = num; index < ABars.Count; ++index)
                    {
                        builder.AppendFormat("{0},", ABars.GetOpen(index).ToString(nfi));
                        builder.AppendFormat("{0},", ABars.GetHigh(index).ToString(nfi));
                        builder.AppendFormat("{0},", ABars.GetLow(index).ToString(nfi));
                        builder.AppendFormat("{0},", ABars.GetClose(index).ToString(nfi));
                        builder.AppendFormat("{0},", ABars.GetVolume(index).ToString(nfi));
                        builder.Append("0,");
                        DateTime time = ABars.GetTime(index);
                        DateTime date = SSLibrary.NinjaTimeToEastern(time);
                        // The time is converted with SSLibrary.NinjaTimeToEastern before
                        // formatting.
                        builder.AppendFormat("{0}", date.ToString("yyyy-MM-dd HH:mm:ss"));
                        builder.AppendLine();
                    }
                    // The file is written before its name is sent, so the receiver is only told
                    // about a file that has just been written.
                    WriteToFile(filename, builder);
                    SendFilenameToEnsign(filename, ABarsPeriodType);
                    builder.Clear();
                }
            }
            catch (Exception error)
            {
                Log.Exception(MethodBase.GetCurrentMethod(), error);
            }
        }

        /// <summary>
        /// Builds and sends one packet per trade, adding bid and ask prices and sizes only when
        /// they differ from what was last sent.
        /// </summary>
        private void SendPricePacket(MarketDataEventArgs e)
        {
            try
            {
                if (e.MarketDataType != MarketDataType.Last)
                    return;

                StringBuilder builder = new StringBuilder();

                string field = "T";
                builder.AppendLine("X=8");
                builder.AppendLine("S=" + Symbol);
                builder.AppendFormat("C={0}", e.Price).AppendLine();

                // Volume goes out only when it is greater than 1, so a single-contract trade sends
                // no T line.
                if (e.Volume > 1)
                {
                    builder.AppendFormat("T={0}", e.Volume).AppendLine();
                }

                builder.AppendFormat("u={0}", SSLibrary.NinjaTimeToEpoch(e.Time)).AppendLine();

                // Comparing the quote with its Prev value and then copying it across means each
                // change is sent exactly once, with the next trade.
                if (Bid.PrevValue != Bid.Value)
                {
                    // F lists the prices that changed: it always starts with T and adds B and A,
                    // so a changed bid with an unchanged ask gives F=TB; size changes never change
                    // F.
                    field += "B";
                    Bid.PrevValue = Bid.Value;
                    builder.AppendFormat("B={0}", Bid.Value).AppendLine();
                }

                if (Bid.PrevSize != Bid.Size)
                {
                    Bid.PrevSize = Bid.Size;
                    builder.AppendFormat("b={0}", Bid.Size).AppendLine();
                }

                if (Ask.PrevValue != Ask.Value)
                {
                    field += "A";
                    Ask.PrevValue = Ask.Value;
                    builder.AppendFormat("A={0}", Ask.Value).AppendLine();
                }

                if (Ask.PrevSize != Ask.Size)
                {
                    Ask.PrevSize = Ask.Size;
                    builder.AppendFormat("a={0}", Ask.Size).AppendLine();
                }


                // The Z line holds the trade time and then the diagnostic counters in brackets.
                builder.AppendFormat("Z={0}  ",e.Time.ToString("HH:mm:ss.fffffff"));
                builder.AppendFormat("[ID={0}]  ", id);
                builder.AppendFormat("[LC={0}]  ", _lastCount);
                builder.AppendFormat("[BC={0}]  ", _bidCount);
                builder.AppendFormat("[AC={0}]  ", _askCount);
                builder.AppendFormat("[DT={0}]  ", _type);
                builder.AppendFormat("[GP={0}]  ", _goodPacketCount);
                builder.AppendFormat("[BP={0}]  ", _badPacketCount);
                builder.AppendLine(" ");
                builder.AppendFormat("F={0}", field).AppendLine();

                Client.Send(builder.ToString());
                builder.Clear();
            }
            catch (Exception error)
            {
                Log.Exception(MethodBase.GetCurrentMethod(), error);
            }
        }

        /// <summary>
        /// Sends one daily value (H, L or Y) with its price and a time stamp marked [Recap], and
        /// logs the packet.
        /// </summary>
        private void SendRecapPricePacket(string AField, MarketDataEventArgs e)
        {
            try
            {
                // A null or blank field name sends nothing.
                if (AField == null || AField.Trim().Length == 0)
                    return;

                StringBuilder builder = new StringBuilder();
                builder.AppendLine("X=8");
                builder.AppendLine("S=" + Symbol);
                builder.AppendFormat("{0}={1}", AField, e.Price).AppendLine();
                builder.AppendFormat("Z={0} [Recap]", e.Time.ToString("HH:mm:ss.ff")).AppendLine();
                builder.AppendFormat("F=").AppendLine();
                Client.Send(builder.ToString());

                Log.Info(MethodBase.GetCurrentMethod(), builder.ToString());

                builder.Clear();
            }
            catch (Exception error)
            {
                Log.Exception(MethodBase.GetCurrentMethod(), error);
            }
        }

        /// <summary>
        /// Dispatches each market data event by type; the types not listed are ignored but still
        /// counted.
        /// </summary>
        private void OnMarketData(object ASender, MarketDataEventArgs e)
        {
            try
            {
                switch (e.MarketDataType)
                {
                    case MarketDataType.Last:
                        {
                            _type = "L";                           
                            _lastCount++;

                            // LastUpdateTime records the time of the latest trade.
                            this.LastUpdateTime = e.Time;

                            SendPricePacket(e);
                            break;
                        }
                    case MarketDataType.DailyHigh:
                        {
                            SendRecapPricePacket("H", e);
                            break;
                        }
                    case MarketDataType.DailyLow:
                        {
                            SendRecapPricePacket("L", e);
                            break;
                        }
                    case MarketDataType.LastClose:
                        {
                            SendRecapPricePacket("Y", e);
                            break;
                        }
                    // Bid and ask events only store price and size; they go out with the next
                    // trade packet, so quote changes without a trade are never sent.
                    case MarketDataType.Bid:
                        {
                            _type = "B";
                            _bidCount++;

                            Bid.Value = e.Price;
                            Bid.Size = e.Volume;

                            break;
                        }
                    case MarketDataType.Ask:
                        {
                            _type = "A";
                            _askCount++;

                            Ask.Value = e.Price;
                            Ask.Size = e.Volume;

                            break;
                        }
                }

                // Reached for every event whose handling did not throw, including the ignored
                // types.
                _goodPacketCount++;
            }
            catch (Exception error)
            {
                Log.Exception(MethodBase.GetCurrentMethod(),error);
            }
        }
    }

}
