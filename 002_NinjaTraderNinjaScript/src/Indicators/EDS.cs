/*
 * Streams a chart's market data to local Ensign programs as text messages over UDP. During
 * configuration it adds a daily and a one-minute series for the host instrument and for each
 * semicolon-separated entry in Symbols, and uses Charts to avoid adding a series twice. On
 * entering real time, and then every 60 ticks of a one-second timer, it sends a daily summary for
 * each daily series and the last 15 bars of each one-minute series. OnMarketData caches bid and
 * ask per symbol in BidAsk and sends a quote message on each trade. Every message goes through
 * SendToEnsign, which sends it to two loopback ports.
 */
#region Using declarations

using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using NinjaTrader.Cbi;
using System.Windows;
using NinjaTrader.Data;
using NinjaTrader.Gui.Chart;
using System.Net.Sockets;
using System.Timers;
using System.IO.Ports;
using System.Text;
using System.Collections.Generic;

#endregion

//This namespace holds Indicators in this folder and is required. Do not change it.
namespace NinjaTrader.NinjaScript.Indicators
{
    /// <summary>
    /// Latest bid and ask for one symbol, plus the values last written into a trade message, so
    /// OnMarketData can send only the fields that changed.
    /// </summary>
    public class QuoteData
    {
        public QuoteData(string ASymbol) 
        { 
            Symbol = ASymbol; 
        }

        /// <summary>
        /// Read-only after construction; this is the key GetQuoteDataRecord matches on.
        /// </summary>
        public string Symbol { get; private set; }
        public double Bid { get; set; }
        public long BidSize { get; set; }
        public double Ask { get; set; }
        public long AskSize { get; set; }
        /// <summary>
        /// The Prev fields hold what was last sent, not the previous tick; sizes are kept as double
        /// and compared against the long sizes.
        /// </summary>
        public double PrevBid { get; set; }
        public double PrevBidSize { get; set; }
        public double PrevAsk { get; set; }
        public double PrevAskSize { get; set; }

        /// <summary>
        /// Returns an empty string if formatting throws.
        /// </summary>
        public override string ToString()
        {
            string msg = string.Empty;
            try
            {
                msg = string.Format("Symbol: {0}  Bid: {1}  BidSize: {2}  Ask: {3}  AskSize: {4}", Symbol, Bid, BidSize, Ask, AskSize);
            }
            catch { }
            return msg;
        }
    }
    /// <summary>
    /// Records one series added by AddMinuteChart or AddDayChart, so the same symbol and period is
    /// not requested twice in one configuration pass.
    /// </summary>
    public class Chart
    {
        public string Symbol;
        public BarsPeriodType BarsPeriodType;
        public int Value;
    }

    /// <summary>
    /// Ensign Data Server
    /// </summary>
    public class EDS : Indicator
    {
        /// <summary>
        /// Used twice: as the number of one-second timer ticks between resends and as the minute
        /// size of the bars in DoBarsRequest.
        /// </summary>
        private const int SendMinuteTrigger = 60;        
        private bool _debug = false;
        /// <summary>
        /// Counts one-second timer ticks; reset to zero each time the periodic resend fires.
        /// </summary>
        private int TimerCount;

        /// <summary>
        /// Both clients are connected to fixed loopback ports when the indicator object is created;
        /// every message is sent to both.
        /// </summary>
        UdpClient UdpClientEW = new UdpClient("127.0.0.1", 7918);
        UdpClient UdpClientE10 = new UdpClient("127.0.0.1", 7919);
        private System.Timers.Timer RefreshTimer;
        private string _symbols = string.Empty;
        /// <summary>
        /// Series added in the current configuration pass; AddMinuteChart and AddDayChart search it
        /// before adding.
        /// </summary>
        public List<Chart> Charts = new List<Chart>();

        /// <summary>
        /// One QuoteData per symbol, created on the first market data event for that symbol's daily
        /// series; entries are not removed in this class.
        /// </summary>
        private List<QuoteData> BidAsk = new List<QuoteData>();
        
        #region Debug
        [Description("Debug EDS")]
        [DefaultValue(false)]
        [Display(Name = "Debug", Description = "Debug Indicator", GroupName = "Ensign")]
        public bool Debug { get { return _debug; } set { _debug = value; } }
        
        [Description("Optional EDS Symbol List")]
        [Display(Name = "Symbols", Description = "Symbols for updating", GroupName = "Ensign")]
        public string Symbols { get { return _symbols; } set { _symbols = value; } }
        #endregion Debug

        #region OnStateChange
        protected override void OnStateChange()
        {
            try
            {
                switch (State)
                {
                    case State.SetDefaults:
                        Log("OnStateChange", "State.SetDefaults");
                        Description = @"Ensign Data Server for NinjaTrader 8";
                        Name = "EDS";
                        Calculate = Calculate.OnPriceChange;
                        IsOverlay = true;
                        DisplayInDataBox = false;
                        DrawOnPricePanel = false;
                        DrawHorizontalGridLines = true;
                        DrawVerticalGridLines = true;
                        PaintPriceMarkers = false;
                        ScaleJustification = ScaleJustification.Right;
                        // Keeps the indicator processing while its chart is inactive, so messages
                        // keep flowing to Ensign.
                        IsSuspendedWhileInactive = false;
                        break;
                    case State.Configure:
                        // AddDataSeries may only be called in State.Configure, so all series are
                        // added here; clearing Charts first stops entries from an earlier pass
                        // blocking the re-add.
                        Charts.Clear();
                        // Asks for five days of 60-minute bars on the host instrument; the result
                        // is only logged in the callback.
                        DoBarsRequest(Instrument, 5);
                        // Host first, then Symbols, so a listed symbol equal to the host
                        // instrument is already in Charts and is not added again.
                        AddDataSeriesFromHost();
                        AddDataSeriesFromSymbols();
                        break;
                    case State.Realtime:
                        // Sends once on reaching real time so Ensign has data before the first
                        // timer resend about a minute later.
                        SendOHLY("OnRefreshTimerEvent");
                        SendOneMinuteHistoryToEnsign("OnRefreshTimerEvent");
                        LogBarsArray();
                        // The null check stops a repeated Realtime transition from creating a
                        // second timer.
                        if (RefreshTimer == null)
                        {
                            RefreshTimer = new System.Timers.Timer(1000);
                            RefreshTimer.Elapsed += OnRefreshTimerEvent;
                            RefreshTimer.Enabled = true;
                        }
                        break;
                    case State.Terminated:
                        // Disabling and unsubscribing before Dispose stops further
                        // OnRefreshTimerEvent calls after termination.
                        if (RefreshTimer != null)
                        {
                            RefreshTimer.Enabled = false;
                            RefreshTimer.Elapsed -= OnRefreshTimerEvent;
                            RefreshTimer.Dispose();
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                LogException("OnStateChange", ex);
            }
        }
        #endregion OnStateChange

        #region OnRefreshTimerEvent
        /// <summary>
        /// Raised every second by System.Timers.Timer on a thread-pool thread; ticks 1 to 59 only
        /// log, and tick 60 resends the summaries and history and resets the count to 0.
        /// </summary>
        private void OnRefreshTimerEvent(Object source, ElapsedEventArgs e)
        {
            try
            {
                TimerCount++;
                if (TimerCount >= SendMinuteTrigger)
                {
                    TimerCount = 0;
                    SendOHLY("OnRefreshTimerEvent");
                    SendOneMinuteHistoryToEnsign("OnRefreshTimerEvent");
                    LogBarsArray();
                }
                Log("OnRefreshTimerEvent", TimerCount.ToString());
            }
            catch (Exception ex)
            {
                LogException("OnRefreshTimerEvent", ex);
            }
        }
        #endregion OnRefreshTimerEvent

        #region NinjaTimeToEpoch
        /// <summary>
        /// Converts a time in the platform's display zone to Unix seconds, subtracting the
        /// zone's full offset in effect at that time, so daylight saving and half-hour offsets are
        /// included.
        /// </summary>
        private long NinjaTimeToEpoch(DateTime ANinjaTime)
        {
            // Stays 0 if the conversion throws, so callers then send a zero time.
            long result = 0;
            try
            {
                // Example: at an offset of -5 hours, 09:30 local becomes 14:30 before the
                // epoch difference is taken.
                DateTime UTCTime = ANinjaTime - NinjaTrader.Core.Globals.GeneralOptions.TimeZoneInfo.GetUtcOffset(DateTime.SpecifyKind(ANinjaTime, DateTimeKind.Unspecified));
                // Whole seconds since the Unix epoch; the cast drops any fractional second.
                TimeSpan epochTicks = UTCTime - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
                result = (int)epochTicks.TotalSeconds;
            }
            catch (Exception ex) 
            {
                LogException("NinjaTimeToEpoch", ex);
            }
            return result;
        }
        #endregion  NinjaTimeToEPoch

        #region DoBarsRequest
        /// <summary>
        /// Starts an asynchronous request for 60-minute bars covering lookBackPeriod days up to
        /// now; the request object is returned before the callback runs.
        /// </summary>
        private BarsRequest DoBarsRequest(Instrument instrument, int lookBackPeriod)
        {
            BarsRequest barsRequest = null;
            try
            {
                Log("DoBarsRequest", "Made it here.... yay me... go me...");
                barsRequest = new BarsRequest(instrument, DateTime.Now.AddDays(-lookBackPeriod), DateTime.Now);
                barsRequest.BarsPeriod = new BarsPeriod { BarsPeriodType = BarsPeriodType.Minute, Value = SendMinuteTrigger };
                barsRequest.Request((bars, errorCode, errorMessage) =>
                {
                    string s = string.Format("BarsRequest Status: {0}, {1}", errorCode, errorMessage);
                    Log("DoBarsRequest", s);
                });
            }
            catch (Exception ex)
            {
                LogException("DoBarRequest", ex);
            }
            Log("DoBarsRequest", barsRequest == null ? "barsRequest == null": "barsEqeust != null");
            Log("DoBarsRequest", barsRequest.Bars== null ? "barsRequest.Bars == null" : "barsRequest.Bars != null");
            return barsRequest;
        }
        #endregion DoBarsRequest

        #region SendOneMinuteHistoryToEnsign
        /// <summary>
        /// Sends the last 15 bars of one series, only for a one-minute series holding more than 20
        /// bars; any other series is skipped without a message.
        /// </summary>
        private void SendOneMinuteHistoryToEnsign(int ABarArrayIndex)
        {
            try
            {
                Bars bars = BarsArray[ABarArrayIndex];
                if (bars.BarsPeriod.BarsPeriodType == BarsPeriodType.Minute
                    && bars.BarsPeriod.Value == 1
                    && bars.Count > 20)
                {
                    // Example: with 100 bars, start is 85 and indices 85 through 99 are sent, 15
                    // bars.
                    int start = bars.Count - 15;
                    StringBuilder aFormattedBarsList = new StringBuilder();
                    string symbol = GetSymbol(ABarArrayIndex);
                    // Layout: R=symbol, X=8, one r= line per bar, then z= as the terminator.
                    aFormattedBarsList.AppendFormat("R={0}\r\n", symbol);
                    aFormattedBarsList.AppendLine("X=8");
                    for (int i = start; i < bars.Count; i++)
                    {
                        DateTime barsTime = bars.GetTime(i);
                        long aTime = NinjaTimeToEpoch(barsTime);
                        // Moves the stamp 59 seconds earlier, since a bar's time is its closing
                        // time; a bar ending at 14:31:00 UTC is sent as 14:30:01, inside the
                        // minute it covers.
                        aTime = aTime - 59;
                        // Each bar line reads r=epoch,open,high,low,close,volume,0, followed by
                        // the bar's local time as text.
                        aFormattedBarsList.AppendFormat("r={0},", aTime);
                        aFormattedBarsList.AppendFormat("{0},", bars.GetOpen(i));
                        aFormattedBarsList.AppendFormat("{0},", bars.GetHigh(i));
                        aFormattedBarsList.AppendFormat("{0},", bars.GetLow(i));
                        aFormattedBarsList.AppendFormat("{0},", bars.GetClose(i));
                        aFormattedBarsList.AppendFormat("{0},", bars.GetVolume(i));
                        aFormattedBarsList.Append("0,");
                        aFormattedBarsList.AppendLine(barsTime.ToString());
                    }
                    aFormattedBarsList.AppendLine("z=");
                    SendToEnsign(aFormattedBarsList.ToString());
                    Log("SendOneMinuteHistorytoEnsign", aFormattedBarsList.ToString());
                    aFormattedBarsList.Clear();
                }
            }
            catch (Exception ex)
            { 
                LogException("SendOneMinuteHistoryToEnsign(int ABarArrayIndex)", ex);
            }
        }
        /// <summary>
        /// Debug-only dump of each series' symbol, bar count and period; exceptions are ignored.
        /// </summary>
        private void LogBarsArray()
        {
            try
            {
                for (int i = 0; i < BarsArray.Length; i++)
                {
                    string symbol = GetSymbol(i);
                    Log("LogBarsArray", "Symbol: " + symbol);
                    Log("LogBarsArray", "Bar Count: " + BarsArray[i].Count.ToString());
                    Log("LogBarsArray", "Value: " + BarsArray[i].BarsPeriod.Value.ToString());
                    Log("LogBarsArray", "BarsPeriodType: " + BarsArray[i].BarsPeriod.BarsPeriodType.ToString());
                }
            }
        catch (Exception)
            {

            }
        }
        /// <summary>
        /// Runs the int overload for each series in BarsArray; that overload skips every series
        /// that is not one-minute.
        /// </summary>
        private void SendOneMinuteHistoryToEnsign(string ACaller)
        {
            try
            {
                for (int i = 0; i < BarsArray.Length; i++)
                {
                    SendOneMinuteHistoryToEnsign(i);
                }
            }
            catch (Exception ex)
            {
                LogException("SendOneMinuteHistoryToEnsign", ex);
            }
        }
        #endregion SendOneMinuteHistoryToEnsign

        #region Log
        /// <summary>
        /// Prints a timestamped line to the NinjaScript output window only when Debug is true; any
        /// failure while printing is ignored.
        /// </summary>
        private void Log(string ACaller, string AMessage)
        {
            try
            {
                if (Debug)
                {
                    string timestamp = DateTime.Now.ToString("yyyyMMdd-HH:mm:ss.fff");
                    string msg = String.Format("{0}: {1} -- {2}", timestamp, ACaller, AMessage);
                    Print(msg);
                }
            }
            catch {            }
        }
        /// <summary>
        /// Routes message, source and stack trace through Log, so nothing shows unless Debug is on;
        /// if StackTrace is null the last call throws and the catch ends the method quietly.
        /// </summary>
        private void LogException(string ACaller, Exception AException)
        {
            try
            {
                Log(ACaller + " Exception", AException.Message);
                Log(ACaller + " StackTrace", AException.Source);
                Log(ACaller + " StackTrace", AException.StackTrace.ToString());
            }
            catch { }
        }
        #endregion Log

        #region AdddataSeries
        /// <summary>
        /// Adds a one-minute series for ASymbol unless the name is empty, the host chart already is
        /// that symbol at one minute, or Charts already lists it; must run in State.Configure
        /// because it calls AddDataSeries.
        /// </summary>
        private void AddMinuteChart(String ASymbol)
        {
            try
            {
                Boolean chartExists = false;
                Log("AddMinuteChart", "Symbol: " + ASymbol);
                // Empty names come from blank or trailing entries in Symbols, e.g. "AAA;" splits
                // into "AAA" and an empty string.
                if (ASymbol.Length == 0) { Log("AddMinuteChart", "Symbol: " + ASymbol + "    Symbol.Length == 0"); return; }
                // The primary series already supplies this data, so no extra series is requested.
                if (Instrument.FullName == ASymbol
                     && BarsPeriod.BarsPeriodType == BarsPeriodType.Minute
                     && BarsPeriod.Value == 1)
                { 
                    Log("AddMinuteChart", "Host Chart is One Minute");
                    return; 
                }

                foreach (Chart C in Charts)
                {
                    if (C.Symbol == ASymbol
                        && C.BarsPeriodType == BarsPeriodType.Minute
                        && C.Value == 1)
                    {
                        chartExists = true;
                        break;
                    }
                }
                if (!chartExists)
                {

                    Log("AddMinuteChart", string.Format("Charts.Count: {0}   ASymbol: {1}   ABarsPeriodType {2}", Charts.Count, ASymbol, BarsPeriodType.Minute));
                    Log("AddMinuteChart", string.Format("BarsArray.Length: {0}", BarsArray.Length));
                    Chart C = new Chart();
                    C.Symbol = ASymbol;
                    C.BarsPeriodType = BarsPeriodType.Minute;
                    C.Value = 1;
                    // Charts is updated before AddDataSeries so later calls in this pass see the
                    // new entry.
                    Charts.Add(C);
                    AddDataSeries(ASymbol, BarsPeriodType.Minute, 1);
                }
            }
            catch (Exception ex)
            {
                LogException("AddMinuteChart", ex);
            }
        }
        /// <summary>
        /// Same checks as AddMinuteChart for a one-day series; SendOHLY and OnMarketData work only
        /// on daily series.
        /// </summary>
        private void AddDayChart(String ASymbol)
        {
            try
            {
                Boolean chartExists = false;
                Log("AddDayChart", "Symbol: " + ASymbol);
                if (ASymbol.Length == 0) { Log("AddDayChart", "Symbol: " + ASymbol + "    Symbol.Length == 0"); return; }
                // A daily host chart already provides this series as the primary series.
                if (Instrument.FullName == ASymbol
                        && BarsPeriod.BarsPeriodType == BarsPeriodType.Day
                        && BarsPeriod.Value == 1)
                { 
                    Log("AddDayChart", "Host Chart is Daily");
                    return; 
                }

                foreach (Chart C in Charts)
                {
                    if (C.Symbol == ASymbol
                        && C.BarsPeriodType == BarsPeriodType.Day
                        && C.Value == 1)
                    {
                        chartExists = true;
                        break;
                    }
                }
                if (!chartExists)
                {

                    Log("AddDayChart", string.Format("Charts.Count: {0}   ASymbol: {1}   ABarsPeriodType {2}", Charts.Count, ASymbol, BarsPeriodType.Day));
                    Log("AddDayChart", string.Format("BarsArray.Length: {0}", BarsArray.Length));
                    Chart C = new Chart();
                    C.Symbol = ASymbol;
                    C.BarsPeriodType = BarsPeriodType.Day;
                    C.Value = 1;
                    Charts.Add(C);
                    AddDataSeries(ASymbol, BarsPeriodType.Day, 1);
                }
            }
            catch (Exception ex)
            {
                LogException("AddDayChart", ex);
            }
        }
        private void AddDataSeriesFromSymbols()
        {
            try
            {
                // An empty Symbols value splits into one empty string, which both Add methods
                // reject.
                var words = Symbols.Split(';');
                foreach (string word in words)
                {
                    // Day before minute for each symbol, so for two symbols the added series
                    // follow the order day, minute, day, minute after the host's.
                    AddDayChart(word.Trim()); //<---- check to see if chart already exists
                    AddMinuteChart(word.Trim());
                }
            }
            catch (Exception ex)
            {
                LogException("AddDataSeriesFromSymbols", ex);
            }
        }
        /// <summary>
        /// Adds daily and one-minute series for the host instrument, skipping whichever period the
        /// host chart already has.
        /// </summary>
        private void AddDataSeriesFromHost()
        {
            try
            {
                AddDayChart(Instrument.FullName);
                AddMinuteChart(Instrument.FullName);
            }
            catch (Exception ex)
            {
                LogException("AddDataSeriesFromHost", ex);
            }
        }
        #endregion AddDataSeries

        #region GetValue
        /// <summary>
        /// Reads a field of the newest bar in one series, chosen by AType; an unknown AType or a
        /// failure leaves the result NaN.
        /// </summary>
        private double GetValue(int ABarsArrayIndex, String AType)
        {
            double result = double.NaN;
            try
            {
                // Index of the newest bar, e.g. 250 bars gives 249.
                int barsArrayCount = Closes[ABarsArrayIndex].Bars.Count - 1;
                if (AType == "Lows") { result = Lows[ABarsArrayIndex].Bars.GetLow(barsArrayCount); }
                else if (AType == "Highs") { result = Highs[ABarsArrayIndex].Bars.GetHigh(barsArrayCount); }
                else if (AType == "Opens") { result = Opens[ABarsArrayIndex].Bars.GetOpen(barsArrayCount); }
                else if (AType == "Closes") { result = Closes[ABarsArrayIndex].Bars.GetClose(barsArrayCount); }
                else if (AType == "Volume") { result = Closes[ABarsArrayIndex].Bars.GetVolume(barsArrayCount); }
                else if (AType == "Previous")
                {
                    if (barsArrayCount > 0)
                    {
                        result = Closes[ABarsArrayIndex].Bars.GetClose(barsArrayCount -1);
                    }
                    else { Log("GetValue", "2. AType=" + AType + "    Closes[ABarsArrayIndex].Bars.Count=" + Closes[ABarsArrayIndex].Bars.Count.ToString()); }
                }
            }
            catch (Exception ex) { LogException("Getvalue", ex); }
            return result;
        }
        #endregion GetValue

        #region  SendOHLY
        /// <summary>
        /// For each daily series with at least two bars, sends the newest bar's low, high, open and
        /// close, the prior close as Y and the volume as V, ending with F=.
        /// </summary>
        private void SendOHLY(String ACaller)
        {
            try
            {
                for (int i = 0; i < BarsArray.Length; i++)
                {
                    Bars bars = BarsArray[i];
                    // Count > 1 guarantees a prior bar for Y.
                    if (bars.BarsPeriod.BarsPeriodType == BarsPeriodType.Day && bars.Count > 1)
                    {
                        string symbol = GetSymbol(i);
                        double aVolume = GetValue(i, "Volume");
                        StringBuilder FormattedOHLY = new StringBuilder();
                        FormattedOHLY.AppendLine("X=8");
                        FormattedOHLY.AppendLine("S=" + symbol);
                        FormattedOHLY.AppendFormat("L={0}\r\n", GetValue(i, "Lows"));
                        FormattedOHLY.AppendFormat("H={0}\r\n", GetValue(i, "Highs"));
                        FormattedOHLY.AppendFormat("O={0}\r\n", GetValue(i, "Opens"));
                        FormattedOHLY.AppendFormat("C={0}\r\n", GetValue(i, "Closes"));
                        FormattedOHLY.AppendFormat("Y={0}\r\n", GetValue(i, "Previous"));
                        // double.CompareTo treats NaN as equal to NaN, so this is 0 only when
                        // GetValue returned NaN, and V is then left out.
                        if (aVolume.CompareTo(double.NaN) != 0)
                        {
                            FormattedOHLY.AppendFormat("V={0}\r\n", GetValue(i, "Volume"));
                        }
                        FormattedOHLY.AppendLine("F=");
                        Log("SendOHLY", "Caller=" + ACaller + "\r\n" + FormattedOHLY.ToString());
                        SendToEnsign(FormattedOHLY.ToString());
                        FormattedOHLY.Clear();
                    }
                }
            }
            catch (Exception ex)
            {
                LogException("SendOHLY", ex);
            }
        }
        #endregion SendOHLY

        #region GetYear
        /// <summary>
        /// Returns the last two digits of a four-digit year as text; a shorter year makes Substring
        /// throw, which is logged and gives an empty string.
        /// </summary>
        public String GetYear(DateTime ADateTime)
        {
            String result = String.Empty;
            try
            {
                result = ADateTime.Year.ToString().Substring(2,2);
            }
            catch (Exception ex) { LogException("GetYear", ex); }
            return result;
        }
        #endregion GetYear

        #region GetMonth
        /// <summary>
        /// Maps months 1 to 12 onto the standard futures month codes F through Z.
        /// </summary>
        public String GetMonth(DateTime ADateTime)
        {
            String result = String.Empty;
            try
            { 
                switch (ADateTime.Month)
                {
                    case 1:
                        result = "F";
                        break;
                    case 2:
                        result = "G";
                        break;
                    case 3:
                        result = "H";
                        break;
                    case 4:
                        result = "J";
                        break;
                    case 5:
                        result = "K";
                        break;
                    case 6:
                        result = "M";
                        break;
                    case 7:
                        result = "N";
                        break;
                    case 8:
                        result = "Q";
                        break;
                    case 9:
                        result = "U";
                        break;
                    case 10:
                        result = "V";
                        break;
                    case 11:
                        result = "X";
                        break;
                    case 12:
                        result = "Z";
                        break;
                }
            }
            catch (Exception ex) { LogException("GetMonth", ex); }
            return result;
        }
        #endregion GetMonth

        #region GetConnectedData
        /// <summary>
        /// Chooses the name sent to Ensign: FullName for crypto and futures, where it includes the
        /// contract month, and MasterInstrument.Name for forex and all other types; empty if the
        /// lookup throws.
        /// </summary>
        private String GetSymbol(int ABarArrayIndex)
        {
            String result = String.Empty;
            try
            {
                Bars bars = BarsArray[ABarArrayIndex];
                if (bars.Instrument.MasterInstrument.InstrumentType == InstrumentType.CryptoCurrency)
                {
                    result = bars.Instrument.FullName;
                }
                else if (bars.Instrument.MasterInstrument.InstrumentType == InstrumentType.Forex)
                {
                    result = bars.Instrument.MasterInstrument.Name;
                }
                else if (bars.Instrument.MasterInstrument.InstrumentType == InstrumentType.Future)
                {
                    result = bars.Instrument.FullName;
                }
                else 
                {
                    result = bars.Instrument.MasterInstrument.Name;
                }
            }
            catch (Exception ex) { LogException("GetSymbol", ex); }
            return result;
        }
        #endregion GetConnectedData

        /// <summary>
        /// Sends the bytes unchanged to the first loopback port; a failure is logged and not
        /// retried.
        /// </summary>
        private void SendToEnsignWindows(byte[] AData)
        {
            try
            {
                UdpClientEW.Send(AData, AData.Length);
            }
            catch (Exception Ex)
            {
                LogException("SendToEnsignWindows", Ex);
            }
        }

        /// <summary>
        /// XORs each byte with 0x81 in place before sending to the second port, so the caller's
        /// array is changed.
        /// </summary>
        private void SendToEnsign10(byte[] AData)
        {
            try
            {
                for (int i = 0; i < AData.Length; i++)
                {
                    AData[i] = (byte)(AData[i] ^ 0x81);
                }
                UdpClientE10.Send(AData, AData.Length);
            }
            catch (Exception Ex)
            {
                LogException("SendToEnsign10", Ex);
            }
        }

        #region SendToEnsign
        /// <summary>
        /// ASCII-encodes the message and sends it to both clients; the plain send must come first
        /// because SendToEnsign10 overwrites the shared byte array.
        /// </summary>
        private void SendToEnsign(String AData)
        {
            try
            {
                // Characters outside ASCII become '?'.
                byte[] inBytes = System.Text.Encoding.ASCII.GetBytes(AData);
                SendToEnsignWindows(inBytes);
                SendToEnsign10(inBytes);
            }
            catch (Exception ex)
            {
                LogException("SendToEnsign", ex);
            }
        }
        #endregion

        #region GetQuoteDataRecord
        /// <summary>
        /// Linear search of BidAsk by exact symbol; returns null for a null symbol or no match, and
        /// skips null entries.
        /// </summary>
        private QuoteData GetQuoteDataRecord(string ASymbol)
        {
            QuoteData result = null;

         
            try
            {

                if (ASymbol == null)
                {
                    Log("GetQuoteDataRecord", "ASymbol == null");
                    return null;
                }
                foreach (QuoteData bidAsk in BidAsk)
                {
                    if (bidAsk == null) { Log("GetQuoteDataRecord", "bidAsk == null"); }
                    else  if (bidAsk.Symbol == ASymbol)
                    {
                        result = bidAsk;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                LogException("GetQuoteDataRecord", ex);
            }
            return result;
        }
        #endregion GetQuoteDataRecord

       #region OnMarketData
        /// <summary>
        /// Handles events only for daily series, so a symbol that also has a one-minute series is
        /// processed once per tick; Bid and Ask ticks update the cache and each Last tick sends a
        /// quote message.
        /// </summary>
        protected override void OnMarketData(MarketDataEventArgs e)
        {
            try
            {
                if (BarsArray[BarsInProgress].BarsPeriod.BarsPeriodType != BarsPeriodType.Day)
                {
                    return;
                }
                string symbol = GetSymbol(BarsInProgress);

                QuoteData quoteData = GetQuoteDataRecord(symbol);
                // The first event for a symbol creates its record with all prices and sizes at
                // zero.
                if (quoteData == null)
                {
                    Log("OnMarketData", "Adding to BidAsk List: " + symbol);
                    quoteData = new QuoteData(symbol);
                    BidAsk.Add(quoteData);
                }

                if (quoteData == null)
                {
                    return;
                }

                switch (e.MarketDataType)
                {
                    case MarketDataType.Last:
                        {
                            StringBuilder FormatedQuote = new StringBuilder();
                            // Flags start as T for a trade and gain B or A when that price is
                            // sent, e.g. a changed bid with an unchanged ask gives TB.
                            string flags = "T";
                            FormatedQuote.AppendLine("X=8");
                            FormatedQuote.AppendLine("S=" + symbol);
                            FormatedQuote.AppendFormat("C={0}", e.Price).AppendLine();
                            // T is written only for trades larger than one unit.
                            if (e.Volume > 1)
                            {
                                FormatedQuote.AppendFormat("T={0}", e.Volume).AppendLine();
                            }
                            FormatedQuote.AppendFormat("u={0}", NinjaTimeToEpoch(e.Time)).AppendLine();
                            // A price is sent only when it differs from the last sent value;
                            // updating Prev here keeps the next trade from repeating it.
                            if (quoteData.Bid.CompareTo(quoteData.PrevBid) != 0)
                            {
                                flags = flags + "B";
                                quoteData.PrevBid = quoteData.Bid;
                                FormatedQuote.AppendFormat("B={0}", quoteData.Bid).AppendLine();
                            }
                            if (quoteData.BidSize != quoteData.PrevBidSize)
                            {
                                quoteData.PrevBidSize = quoteData.BidSize;
                                FormatedQuote.AppendFormat("b={0}", quoteData.BidSize).AppendLine();
                            }
                            if (quoteData.Ask.CompareTo(quoteData.PrevAsk) != 0)
                            {
                                flags = flags + "A";
                                quoteData.PrevAsk = quoteData.Ask;
                                FormatedQuote.AppendFormat("A={0}", quoteData.Ask).AppendLine();
                            }
                            if (quoteData.AskSize != quoteData.PrevAskSize)
                            {
                                quoteData.PrevAskSize = quoteData.AskSize;
                                FormatedQuote.AppendFormat("a={0}", quoteData.AskSize).AppendLine();
                            }
                            // Z carries the event's local time to hundredths of a second; F=
                            // closes the message with the flags.
                            FormatedQuote.AppendFormat("Z={0}", e.Time.ToString("HH:mm:ss.ff")).AppendLine();
                            FormatedQuote.AppendFormat("F={0}", flags).AppendLine();
                            Log("OnMarketData", FormatedQuote.ToString());
                            SendToEnsign(FormatedQuote.ToString());
                            FormatedQuote.Clear();
                        }

                        break;


                        case MarketDataType.Bid:
                        // Bid and Ask ticks only refresh the cache; they reach Ensign with the
                        // next Last tick.
                        quoteData.Bid = e.Price;
                        quoteData.BidSize = e.Volume;
                        break;
                    case MarketDataType.Ask:
                        quoteData.Ask = e.Price;
                        quoteData.AskSize = e.Volume;
                        break;
                }
            }
            catch (Exception ex)
            {
                LogException("OnMarketData", ex);
            }
        }
        #endregion OnMarketData
    }
}
