/*
 * Represents one subscribed symbol. It finds the platform instrument, hooks its market-data
 * updates, holds day and minute bar requests, and reports events to the peer as CRLF key=value
 * messages through the shared SSUdpClient. SSEnsignDataServer creates it, calls Subscribe once,
 * forwards History commands and ends it with Unsubscribe, Dispose or both. Subscribe, Unsubscribe
 * and Ping messages carry the symbol (S=) and the server-assigned id (G=). Every send is also
 * logged.
 */
using NinjaTrader.Cbi;
using NinjaTrader.Core;
using NinjaTrader.Data;
using NinjaTrader.NinjaScript;
using NinjaTrader.NinjaScript.DrawingTools;
using System;
using System.Reflection;
using System.Timers;
using NinjaTrader.NinjaScript.AddOns.GarvaNor;
using NinjaTrader.NinjaScript.AddOns.SSClient;

namespace NinjaTrader.NinjaScript.AddOns.LantaNo
{
    public partial class SSSymbol : IDisposable
    {
        #region Fields
        public string Symbol;
        SSLog Log = null;
        SSEnsignDataServer Eds = null;
        SSUdpClient Client = null;
        /// <summary>
        /// Assigned by SSEnsignDataServer and sent in the G= line of subscribe, unsubscribe and
        /// ping messages.
        /// </summary>
        int id = 0;

        bool Logging = false;

        bool LoggedSymbol = false;
        bool LoggedLastDate = false;
        bool LoggedLastOpen = false;
        bool LoggedLastHigh = false;
        bool LoggedLastLow = false;
        bool LoggedLastClose = false;
        bool LoggedLastVolume = false;
        bool LoggedBidOpenInterest = false;

        bool LoggedBidSize = false;
        bool LoggedBidValue = false;

        bool LoggedAskSize = false;
        bool LoggedAskValue = false;


        #endregion

        #region Methods
        public SSSymbol(string ASymbol, SSUdpClient AClient, SSLog ALog, SSEnsignDataServer AEds, int AId)
        {
            try
            {
                Symbol = ASymbol;
                Log = ALog;
                Client = AClient;
                Eds = AEds;
                id = AId;
                Log.Info(MethodBase.GetCurrentMethod(), "Symbol: " + this.Symbol);

                Initialize();
            }
            catch (Exception e)
            {
                Log.Exception(MethodBase.GetCurrentMethod(), e);
            }
        }

        public void Dispose()
        {
            try
            {
                Log.Info(MethodBase.GetCurrentMethod(), Symbol + ": *Cough Cough* ... I'm dying!!");

                // The timer is stopped and unhooked before disposal, so new Elapsed events no
                // longer call into this symbol.
                if (SymbolTimer != null)
                {
                    SymbolTimer.Enabled = false;
                    SymbolTimer.Elapsed -= SymbolTimer_Elapsed;
                    SymbolTimer.Dispose();
                    SymbolTimer = null;
                }

                Log.Info(MethodBase.GetCurrentMethod(), Symbol + "Freeing _instrument object");

                // Only a symbol still holding its instrument sends an unsubscribe here. After an
                // explicit Unsubscribe, _instrument is null and this block is skipped.
                if (_instrument != null)
                {
                    _instrument.MarketData.Update -= OnMarketData;
                    Unsubscribe();
                }

                Log.Info(MethodBase.GetCurrentMethod(), Symbol + "Freeing DayBars");
                // The bars are disposed here but not nulled. After Unsubscribe they are already
                // null and skipped.
                if (DayBars != null)
                    DayBars.Dispose();

                Log.Info(MethodBase.GetCurrentMethod(), Symbol + "Freeing MinuteBars");
                if (MinuteBars != null)
                    MinuteBars.Dispose();

                Log.Info(MethodBase.GetCurrentMethod(), Symbol + "Disposing Last, Bid, Ask");

                // These three quotes are created in Initialize. If Initialize failed before
                // creating them, these calls throw and the catch logs it.
                Last.Dispose();
                Bid.Dispose();
                Ask.Dispose();
            }
            catch (Exception e)
            {
                Log.Exception(MethodBase.GetCurrentMethod(), e);
            }
        }

        private void Initialize()
        {
            try
            {
                Log.Info(MethodBase.GetCurrentMethod(), "Initializing");
                // The timer starts at construction, before Subscribe, which enables it again.
                this.SymbolTimer = new Timer(1000);
                this.SymbolTimer.Elapsed += SymbolTimer_Elapsed;
                this.SymbolTimer.Enabled = true;

                this.Bid = new SSQuote(Log);
                this.Ask = new SSQuote(Log);
                this.Last = new SSQuote(Log);
            }
            catch (Exception e)
            {
                Log.Exception(MethodBase.GetCurrentMethod(), e);
            }
        }

        private void SendLine(string ALine)
        {
            try
            {
                Log.Info(MethodBase.GetCurrentMethod(), ALine);
                Client.Send(ALine);
            }
            catch (Exception e)
            {
                Log.Exception(MethodBase.GetCurrentMethod(), e);
            }
        }

        public void Subscribe()
        {
            try
            {
                // A null result stops the subscription at once: no market-data hook, no bar
                // requests and no subscribe message.
                this._instrument = Instrument.GetInstrument(Symbol, false);

                LogInstrument(this._instrument);

                if (this._instrument == null)
                {
                    Log.Error(MethodBase.GetCurrentMethod(), "Instrument is null");
                    return;
                }

                if (_instrument != null)
                {
                    this._instrument.MarketData.Update += OnMarketData;
                    Log.Info(MethodBase.GetCurrentMethod(), "Subscribed to OnMarketData Event: " + this._instrument.FullName);
                }

                SymbolTimer.Enabled = true;

                // Both bar requests use the resolved instrument and pass 300. History refuses to
                // run later if either one is null.
                DayBars = DoBarsRequest(_instrument, BarsPeriodType.Day, 300);
                MinuteBars = DoBarsRequest(_instrument, BarsPeriodType.Minute, 300);

                Log.Info(MethodBase.GetCurrentMethod(), "Market Data Subscribe Complete for " + Symbol );

                // For symbol ES with id 3 this produces "X=4\r\nS=ES\r\nG=3\r\n".
                string line = "X=4" + "\r\n" +
                              "S=" + Symbol + "\r\n" +
                              "G=" + id.ToString() + "\r\n"; 

                SendLine(line);
            }
            catch (Exception e)
            {
                Log.Exception(MethodBase.GetCurrentMethod(), e);
            }
        }

        public void Unsubscribe()
        {
            try
            {
                // Nulling _instrument keeps a later Dispose from sending a second unsubscribe.
                if (this._instrument != null)
                {
                    this._instrument.MarketData.Update -= OnMarketData;
                    this._instrument = null;
                }

                if (MinuteBars != null)
                {
                    MinuteBars.Dispose();
                    MinuteBars = null;
                }

                if (DayBars != null)
                {
                    DayBars.Dispose();
                    DayBars = null;
                }

                Log.Info(MethodBase.GetCurrentMethod(), "Market Data Unsubscribe Complete for " + Symbol);

                // The unsubscribe message is sent even when there was no instrument, e.g. after
                // Subscribe failed to resolve the symbol.
                string line = "X=5" + "\r\n" +
                              "S=" + Symbol + "\r\n" +
                              "G=" + id.ToString() + "\r\n";

                SendLine(line);
            }
            catch (Exception e)
            {
                Log.Exception(MethodBase.GetCurrentMethod(), e);
            }
        }

        public void History(string[] AList)
        {
            try
            {
                // These values are only passed on to the peer. Missing string keys give null,
                // which concatenates as empty, and a missing or non-numeric barunit or period
                // becomes 0.
                string datafeed = GarvaNor.SSLibrary.GetValue("datafeed", AList);
                string symbology = GarvaNor.SSLibrary.GetValue("symbology", AList);
                int barunit = GarvaNor.SSLibrary.StrToInt(GarvaNor.SSLibrary.GetValue("barunit", AList), 0);
                int period = GarvaNor.SSLibrary.StrToInt(GarvaNor.SSLibrary.GetValue("period", AList), 0);
                string begin = GarvaNor.SSLibrary.GetValue("begin", AList);
                string end = GarvaNor.SSLibrary.GetValue("end", AList);
                string intraday = GarvaNor.SSLibrary.GetValue("intraday", AList);
                string daily = GarvaNor.SSLibrary.GetValue("daily", AList);

                // Unlike the other messages, this one has no G= id line.
                string line = "X=2" + "\r\n" +
                              "J=History" + "\r\n" +
                              "S=" + Symbol + "\r\n" +
                              "K=" + datafeed + "\r\n" +
                              "Y=" + symbology + "\r\n" +
                              "U=" + barunit + "\r\n" +
                              "P=" + period + "\r\n" +
                              "B=" + begin + "\r\n" +
                              "E=" + end + "\r\n" +
                              "I=" + intraday + "\r\n" +
                              "L=" + daily + "\r\n";

                SendLine(line);

                // Collapses doubled backslashes, so a\\b becomes a\b. A missing path key makes
                // Replace throw, which ends History in the catch after the message above has
                // already been sent.
                HistoryPath = SSLibrary.GetValue("path", AList).Replace(@"\\", "\\");

                Log.Debug(MethodBase.GetCurrentMethod(), "HistoryPath: " + HistoryPath );
                foreach (var item in AList)
                {
                    Log.Debug(MethodBase.GetCurrentMethod(), "--->" + item);
                }

                if (HistoryPath == null)
                {
                    Log.Error(MethodBase.GetCurrentMethod(), "HistoryPath is null");
                    return;

                }

                if (DayBars == null)
                {
                    Log.Error(MethodBase.GetCurrentMethod(), "DayBars is null");
                    return;

                }

                if (MinuteBars == null)
                {
                    Log.Error(MethodBase.GetCurrentMethod(), "MinuteBars is null");
                    return;
                }

                var sym = SSLibrary.GetValue("symbol", AList);
                var barCountText = SSLibrary.GetValue("count", AList);
                // A missing or non-numeric count falls back to 300.
                int barCount = SSLibrary.StrToInt(barCountText, 300);
                Log.Debug(MethodBase.GetCurrentMethod(), "barCountStr: " + barCountText );
                Log.Debug(MethodBase.GetCurrentMethod(), "barCount: " + barCount.ToString());

                // The message's symbol must match this object's name exactly, including case.
                if (sym != Symbol)
                {
                    Log.Error(MethodBase.GetCurrentMethod(), "symbol != SSSymbol.Symbol");
                    return;
                }

                // Only "1" (minute bars) or "D" (day bars) are served, compared after
                // upper-casing, so "d" also works. A missing interval makes ToUpper throw, and the
                // catch logs it.
                var intv = SSLibrary.GetValue("interval", AList).ToUpper().Trim();
                Log.Info(MethodBase.GetCurrentMethod(), "Chart: " + sym + "." + intv);


                if (intv == "1")
                {
                    Log.Info(MethodBase.GetCurrentMethod(), "Inverval == 1: " + intv);
                    ProcessHistory(MinuteBars.Bars, BarsPeriodType.Minute, barCount);
                }  
                else if (intv == "D")
                {
                    Log.Info(MethodBase.GetCurrentMethod(), "Inverval == D: " + intv);
                    ProcessHistory(DayBars.Bars, BarsPeriodType.Day, barCount);
                }
                else
                {
                    Log.Error(MethodBase.GetCurrentMethod(),"Invalid interval: " + intv);
                }
            }
            catch (Exception e)
            {
                Log.Exception(MethodBase.GetCurrentMethod(), e);
            }
        }

        public void Ping()
        {
            try
            {
                // Uses the same X=8 code as the heartbeat, but with symbol and id lines instead of
                // J=Heartbeat.
                string line = "X=8" + "\r\n" +
                              "S=" + Symbol + "\r\n" +
                              "G=" + id.ToString() + "\r\n"; 

                SendLine(line);
            }
            catch (Exception e)
            {
                Log.Exception(MethodBase.GetCurrentMethod(), e);
            }
        }
        #endregion

        #region Events
        #endregion
    }
}
