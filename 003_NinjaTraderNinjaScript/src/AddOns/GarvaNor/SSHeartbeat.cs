/*
 * Sends a fixed heartbeat message through the shared SSUdpClient once a second, from construction
 * until Dispose. The constructor stores the client and log, then Initialize starts a
 * System.Timers.Timer. The timer's Elapsed handler builds the message and sends it on a
 * thread-pool thread. Dispose stops and releases the timer. Each method catches its own exceptions
 * and passes them to SSLog instead of rethrowing.
 */
using System;
using System.Reflection;
using NinjaTrader.Cbi;
using NinjaTrader.Core;
using NinjaTrader.NinjaScript;
using NinjaTrader.NinjaScript.AddOns.SSClient;
using System.Timers;

namespace NinjaTrader.NinjaScript.AddOns.GarvaNor
{
    public class SSHeartbeat : IDisposable
    {
        #region Fields
        /// <summary>
        /// Shared with the rest of the add-on and not disposed here; EnsignAddOn disposes it after
        /// shutting the heartbeat down.
        /// </summary>
        SSUdpClient Client = null;
        Timer HeartbeatTimer = null;
        SSLog Log = null;
        #endregion

        #region Methods
        public SSHeartbeat(SSUdpClient AClient, SSLog ALog)
        {
            try
            {
                Log = ALog;
                Client = AClient;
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
                if (HeartbeatTimer != null)
                {
                    // Disabling before disposing stops new Elapsed events. Nulling the field makes
                    // a second Dispose do nothing.
                    HeartbeatTimer.Enabled = false;
                    HeartbeatTimer.Dispose();
                    HeartbeatTimer = null;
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
                Log.Info(MethodBase.GetCurrentMethod(), "Start");
                // The interval is 1000 ms, and AutoReset defaults to true, so the event repeats
                // every second until Dispose turns it off.
                HeartbeatTimer = new System.Timers.Timer(1000);
                HeartbeatTimer.Elapsed += new System.Timers.ElapsedEventHandler(OnHeartbeatTimerEvent);
                HeartbeatTimer.Enabled = true;
                Log.Info(MethodBase.GetCurrentMethod(), "Finished");
            }
            catch (Exception e)
            {
                Log.Exception(MethodBase.GetCurrentMethod(), e);
            }
        }

        private void OnHeartbeatTimerEvent(System.Object source, ElapsedEventArgs e)
        {
            try
            {
                // Uses the same X=8 code as SSSymbol.Ping, but with a J=Heartbeat line in place of
                // the symbol and id lines. Every key=value line ends in CRLF, the separator
                // incoming messages are split on.
                string line = "X=8" + "\r\n" +
                              "J=Heartbeat" + "\r\n";

                Client.Send(line);
            }
            catch (Exception ex)
            {
                Log.Exception(MethodBase.GetCurrentMethod(), ex);
            }
        }
        #endregion
    }
}
