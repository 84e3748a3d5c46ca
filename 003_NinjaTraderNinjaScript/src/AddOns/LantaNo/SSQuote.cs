/*
 * Data-only class for one side of a quote. The constructor just keeps the SSLog, and Dispose and
 * Initialize are empty, so disposing an instance releases nothing.
 */
using NinjaTrader.Cbi;
using NinjaTrader.Core;
using NinjaTrader.NinjaScript;
using NinjaTrader.NinjaScript.AddOns.GarvaNor;
using NinjaTrader.NinjaScript.DrawingTools;
using System;
using System.Reflection;


namespace NinjaTrader.NinjaScript.AddOns.LantaNo
{
    /// <summary>
    /// Holds a value and size along with their previous values; SSSymbol sets them.
    /// </summary>
    public class SSQuote : IDisposable
    {
        #region Fields
        int UpdateCount = 0;
        SSLog Log = null;
        /// <summary>
        /// These four properties default to 0 until assigned.
        /// </summary>
        public double Value { get; set; }
        public long Size { get; set; }
        public double PrevValue { get; set; }
        public long PrevSize { get; set; }
        #endregion

        #region Methods
        public SSQuote(SSLog ALog)
        {
            try
            {
                Log = ALog;
                Initialize();
            }
            catch (Exception e)
            {
                Log.Exception(MethodBase.GetCurrentMethod(), e);
            }
        }

        public void Dispose()
        {

        }

        private void Initialize()
        {

        }
        #endregion
    }
}
