/*
 * Dispatches command messages that arrive through SSUdpListener's EnsignDataEvent and keeps the
 * list of live SSSymbol objects. Each message is split into CRLF-separated key=value lines. Its
 * type value selects subscribe, unsubscribe, history, connect or disconnect, and those handlers
 * look up or create SSSymbol entries by symbol name. New symbols get an increasing id and share
 * this object's SSUdpClient and SSLog. Dispose unhooks the event and disposes each symbol; the
 * client and listener are disposed by EnsignAddOn, not here.
 */
using System;
using System.Reflection;
using System.IO;
using System.Collections.Generic;
using NinjaTrader.Cbi;
using NinjaTrader.Core;
using NinjaTrader.Data;
using NinjaTrader.NinjaScript;
using NinjaTrader.NinjaScript.DrawingTools;
using NinjaTrader.NinjaScript.AddOns.GarvaNor;
using NinjaTrader.NinjaScript.AddOns.SSClient;
using NinjaTrader.NinjaScript.AddOns.SSListener;

namespace NinjaTrader.NinjaScript.AddOns.LantaNo
{
    public class SSEnsignDataServer : IDisposable
    {
        #region Fields
        /// <summary>
        /// The last id handed out. It is incremented before each new SSSymbol, so the first symbol
        /// gets 1, and ids are not reused after an unsubscribe.
        /// </summary>
        int _id = 0;
        SSLog Log = null;
        SSUdpClient Client = null;
        SSUdpListener Listener = null;
        /// <summary>
        /// Starts empty and is set only by a CONNECT message, to null if that message had no path
        /// key.
        /// </summary>
        public string Path
        {
            get { return _path; }
        }
        private string _path = String.Empty;
        private string Ensign10Path = string.Empty;
        /// <summary>
        /// Holds at most one entry per symbol string, because Subscribe checks first. The match is
        /// case-sensitive, so "ES" and "es" would be separate entries.
        /// </summary>
        private List<SSSymbol> Symbols = new List<SSSymbol>();
        #endregion

        #region Methods
        public SSEnsignDataServer(SSUdpClient AClient, SSUdpListener AListener, SSLog ALog)
        {
            try
            {
                Log = ALog;
                Client = AClient;
                Listener = AListener;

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
                // Unhooking first stops new commands from reaching this object while its symbols
                // are being disposed.
                Listener.EnsignDataEvent -= Listener_EnsignDataEvent;
                foreach (SSSymbol o in Symbols)
                {
                    o.Dispose();
                }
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
                // With no listener no handler is attached, so this server never receives commands.
                if (Listener != null)
                {
                    Log.Info(MethodBase.GetCurrentMethod(), "Initializing");
                    Listener.EnsignDataEvent += new EventHandler<string>(Listener_EnsignDataEvent);
                    Log.Info(MethodBase.GetCurrentMethod(), "Initialized");
                }
                else
                {
                    Log.Error(MethodBase.GetCurrentMethod(), "Listener is null");
                }
            }
            catch (Exception e)
            {
                Log.Exception(MethodBase.GetCurrentMethod(), e);
            }
        }

        private void OnMarketData(object ASender, MarketDataEventArgs e)
        {
            try
            {
                Log.Debug(MethodBase.GetCurrentMethod(), e.Time.ToString());
            }
            catch (Exception ex)
            {
                Log.Exception(MethodBase.GetCurrentMethod(), ex);
            }
        }

        private void AddDayChart(string ASymbol)
        {
            try
            {
                Log.Info(MethodBase.GetCurrentMethod(), ASymbol);
                if (ASymbol.Length == 0)
                {
                    Log.Info(MethodBase.GetCurrentMethod(), "SYmbol.Length == 0");
                    return;
                }
            }
            catch (Exception ex)
            {
                Log.Exception(MethodBase.GetCurrentMethod(), ex);
            }
        }

        private SSSymbol GetSymbol(string ASymbol)
        {
            SSSymbol Sym = null;
            try
            {
                // A linear scan with exact, case-sensitive comparison. Returns null when nothing
                // matches or the scan throws.
                foreach (SSSymbol item in Symbols)
                {
                    Log.Info(MethodBase.GetCurrentMethod(), "temp.Symbol == " + item.Symbol);
                    if (item.Symbol == ASymbol)
                    {
                        Sym = item;
                        break;
                    }
                }
            }
            catch (Exception e)
            { 
                Log.Exception(MethodBase.GetCurrentMethod(), e);
            }

            return Sym;
        }
        
        private void Subscribe(string[] AList)
        {
            try
            {
                // GetValue matches the key case-insensitively, so "Symbol=" and "SYMBOL=" both
                // work.
                string Symbol = SSLibrary.GetValue("symbol", AList);
                Log.Info(MethodBase.GetCurrentMethod(), "Symbol: " + Symbol);
                if (Symbol == null)
                {
                    Log.Error(MethodBase.GetCurrentMethod(), "Symbol is null");
                    return;
                }


                // A duplicate subscribe for the same symbol is rejected, so each symbol has only
                // one SSSymbol and one market-data hookup.
                SSSymbol sym = GetSymbol(Symbol);
                if (sym != null)
                {
                    Log.Error(MethodBase.GetCurrentMethod(), "Symbol already exists");
                    return;
                }

                // The new symbol is added even if its Subscribe found no instrument. Further
                // subscribes for that name are then rejected until an unsubscribe removes it.
                _id++;
                sym = new SSSymbol(Symbol, Client, Log, this, _id);
                sym.Subscribe();
                Symbols.Add(sym);
            }
            catch (Exception e)
            {
                Log.Exception(MethodBase.GetCurrentMethod(), e);
            }
        }

        private void Unsubscribe(string[] AList)
        {
            try
            {
                string symbol = SSLibrary.GetValue("symbol", AList);
                Log.Info(MethodBase.GetCurrentMethod(), "Symbol: " + symbol);
                if (symbol == null)
                {
                    Log.Error(MethodBase.GetCurrentMethod(), "Symbol is null");
                    return;
                }

                SSSymbol sym = GetSymbol(symbol);
                if (sym == null)
                {
                    Log.Error(MethodBase.GetCurrentMethod(), "Symbol does not subscribed");
                    return;
                }
                // Unsubscribe sends the unsubscribe message and clears the instrument, so the
                // Dispose that follows does not send a second one.
                sym.Unsubscribe();
                sym.Dispose();
                Symbols.Remove(sym);
            }
            catch (Exception e)
            {
                Log.Exception(MethodBase.GetCurrentMethod(), e);
            }
        }

        private void History(string[] AList)
        {
            try
            {
                string symbol = SSLibrary.GetValue("symbol", AList);
                Log.Info(MethodBase.GetCurrentMethod(), "Symbol: " + symbol);
                if (symbol == null)
                {
                    Log.Error(MethodBase.GetCurrentMethod(), "Symbol is null");
                    return;
                }

                // History needs an earlier subscribe for the same symbol; otherwise it is only
                // logged as an error.
                SSSymbol sym = GetSymbol(symbol);
                if (sym == null)
                {
                    Log.Error(MethodBase.GetCurrentMethod(), "Symbol is still null... problems exist");
                    return;
                }
                // The whole message is passed on, and SSSymbol.History reads its own keys from it.
                sym.History(AList);
            }
            catch (Exception e)
            {
                Log.Exception(MethodBase.GetCurrentMethod(), e);
            }
        }

        private void Connect(string[] AList)
        {
            try
            {
                // A null path is stored as is when the key is missing. Connecting also drops all
                // subscriptions, as Disconnect does.
                _path = SSLibrary.GetValue("path", AList);
                Disconnect();
            }
            catch (Exception e)
            {
                Log.Exception(MethodBase.GetCurrentMethod(), e);
            }
        }

        private void Disconnect()
        {
            try
            {
                // Disposing a symbol that has its instrument also sends its unsubscribe, so the
                // charting program is told about the dropped subscriptions.
                foreach (SSSymbol item in Symbols)
                {
                    item.Dispose();
                }
                Symbols.Clear();
            }
            catch (Exception e)
            {
                Log.Exception(MethodBase.GetCurrentMethod(), e);
            }
        }

        public string GetEnsignPath()
        {
            // Returns Path. The literal is kept only if reading Path throws, so a null or empty
            // Path is returned as it is.
            string ExecPath = "C;\\Ensign10\\";
            try
            {
                ExecPath = Path;
            }
            catch (Exception e)
            {
                Log.Exception(MethodBase.GetCurrentMethod(), e);
            }
            return ExecPath;
        }
        #endregion
        #region EVENTS

        private void Listener_EnsignDataEvent(object ASender, string AData)
        {
            try
            {
                // RemoveEmptyEntries drops blank lines, so a trailing or doubled CRLF adds no
                // empty entries. "type=subscribe\r\nsymbol=ES\r\n" gives two lines.
                string[] AList = AData.Split(new string[] { "\r\n" }, System.StringSplitOptions.RemoveEmptyEntries);

                // A message with no type key makes GetValue return null and ToUpper throw; the
                // catch logs it and the message is dropped. Types are matched after upper-casing,
                // and an unknown type falls through the switch with no action.
                string Type = SSLibrary.GetValue("type", AList).ToUpper().Trim();
                Log.Debug(MethodBase.GetCurrentMethod(), "Type=" + Type);

                switch (Type)
                {
                    case "SUBSCRIBE":
                        Subscribe(AList);
                        break;

                    case "UNSUBSCRIBE":
                        Unsubscribe(AList);
                        break;

                    case "HISTORY":
                        History(AList);
                        break;

                    case "CONNECT":
                        Connect(AList);
                        break;

                    case "DISCONNECT":
                        Disconnect();
                        break;

                }
            }
            catch (Exception e)
            {
                Log.Exception(MethodBase.GetCurrentMethod(), e);
            }
        }
        #endregion
    }
}
