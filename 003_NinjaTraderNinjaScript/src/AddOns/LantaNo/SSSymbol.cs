using NinjaTrader.Cbi;
using NinjaTrader.Core;
using NinjaTrader.NinjaScript;
using NinjaTrader.NinjaScript.DrawingTools;
using System;
using System.Reflection;
using NinjaTrader.NinjaScript.AddOns.GarvaNor;
using NinjaTrader.NinjaScript.AddOns.SSClient;

namespace NinjaTrader.NinjaScript.AddOns.LantaNo
{
    /// <summary>
    /// One subscription. Symbol and id are included in every packet this class builds.
    /// </summary>
    public class SSSymbol : IDisposable
    {
        #region Fields
        public string Symbol;
        SSLog Log = null;
        SSEnsignDataServer Eds = null;
        SSUdpClient Client = null;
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
                // Packet layout: the X line gives the command code (4 for subscribe, 5 for
                // unsubscribe, 2 for history, 8 for ping and heartbeat). The remaining lines are
                // single-letter keys, each ending in CRLF.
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
                string datafeed = GarvaNor.SSLibrary.GetValue("datafeed", AList);
                string symbology = GarvaNor.SSLibrary.GetValue("symbology", AList);
                // A missing or non-numeric bar unit or period is sent as 0. Missing string values
                // are sent as empty text after '='.
                int barunit = GarvaNor.SSLibrary.StrToInt(GarvaNor.SSLibrary.GetValue("barunit", AList), 0);
                int period = GarvaNor.SSLibrary.StrToInt(GarvaNor.SSLibrary.GetValue("period", AList), 0);
                string begin = GarvaNor.SSLibrary.GetValue("begin", AList);
                string end = GarvaNor.SSLibrary.GetValue("end", AList);
                string intraday = GarvaNor.SSLibrary.GetValue("intraday", AList);
                string daily = GarvaNor.SSLibrary.GetValue("daily", AList);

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
