/*
 * NinjaTrader add-on that wires the bridge together. In State.Configure it creates, in order, the
 * UDP sender to the peer, the UDP listener for incoming commands, the one-second heartbeat and the
 * command dispatcher. In State.Terminated or Dispose it tears them down in exactly the reverse
 * order. ShutDown methods null their fields, so running teardown from both places only does the
 * work once. One SSLog, created with the object, is shared by every component, and host and ports
 * come from the property grid with defaults set in State.SetDefaults.
 */
#region Using declarations
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Drawing.Design;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows;
using System.Xml.Serialization;
using NinjaTrader.Cbi;
using NinjaTrader.Core;
using NinjaTrader.Gui;
using NinjaTrader.Gui.Chart;
using NinjaTrader.NinjaScript;
using NinjaTrader.NinjaScript.AddOns.GarvaNor;
using NinjaTrader.NinjaScript.AddOns.SSClient;
using NinjaTrader.NinjaScript.AddOns.SSListener;
using NinjaTrader.NinjaScript.AddOns.LantaNo;
#endregion

namespace NinjaTrader.NinjaScript.AddOns
{
	public class EnsignAddOn : AddOnBase, IDisposable
	{
		#region Fields
		/// <summary>
		/// A field initializer, so it exists before the first OnStateChange call and even
		/// SetDefaults can log.
		/// </summary>
		public SSLog Log = new SSLog();
        private SSUdpClient Client = null;
        private SSHeartbeat Heartbeat = null;
        private SSUdpListener Listener = null;
        private SSEnsignDataServer Eds = null;

        /// <summary>
        /// The remote host SSUdpClient connects to; it is read in InitClient.
        /// </summary>
        [NinjaScriptProperty]
        [Display(Name = "Ensign_Host", Description = "Where Ensign is Hosted", Order = 1, GroupName = "Parameters")]
        public string Ensign_Host { get; set; }

        /// <summary>
        /// The Range attribute limits this port to the single value 7919.
        /// </summary>
        [NinjaScriptProperty]
        [Range(7919, 7919)]
        [Display(Name = "Ensign_Listening_Port", Description = "UDP Port that Ensign Listens on", Order = 2, GroupName = "Parameters")]
        public int Ensign_Listening_Port { get; set; }

        /// <summary>
        /// Passed to SSUdpListener in InitListener and limited to 7915.
        /// </summary>
        [Display(Name = "AddOn_Listener_Port", Description = "UDP Listener for Ensign Instructions", Order = 3, GroupName = "Parameters")]
        [NinjaScriptProperty]
        [Range(7915, 7915)]
        public int AddOn_Listener_Port { get; set; }

        /// <summary>
        /// Limited to 4444, the same port SSLog sends its datagrams to.
        /// </summary>
        [NinjaScriptProperty]
        [Display(Name = "Log Listener Port", Description = "Log Listener Send Port", Order = 3, GroupName = "Parameters")]
        [Range(4444, 4444)]
        public int Log_Listener_Port { get; set; }

		private bool _debug = true;
		private bool _logPacketReceived = true;

        [Display(Name="Debug", Description="Debug Indicator", GroupName="Ensign")]
        [Description("Debug EDS")]
        [DefaultValue(false)]
        public bool LogFeed
        {
            get { return _logFeed; }
            set { _logFeed = value; }
        }
        private bool _logFeed;

        [Display(Name = "Debug", Description = "Debug Indicator", GroupName = "Ensign")]
        [DefaultValue(false)]
        [Description("Debug EDS")]
        public bool Debug
        {
            get { return _debug; }
            set { _debug = value; }
        }

        [Display(Name = "Debug", Description = "Debug Indicator", GroupName = "Ensign")]
        [DefaultValue(false)]
        [Description("Debug EDS")]
        public bool LogPacketReceived
        {
            get { return _logPacketReceived; }
            set { _logPacketReceived = value; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Runs the same teardown as State.Terminated. Each ShutDown method checks for null first,
        /// so calling both only tears down once.
        /// </summary>
        public void Dispose()
		{
            try
            {
                ShutDownDataServer();
                ShutDownHeartbeat();
                ShutDownListener();
                ShutDownClient();
            }
            catch (Exception e)
            {
                Log.Exception(MethodBase.GetCurrentMethod(), e);
            }
        }

        /// <summary>
        /// Every Init call is guarded by a null check, so running Configure more than once reuses
        /// the objects already created.
        /// </summary>
        protected override void OnStateChange()
        {
			// Only SetDefaults, Configure and Terminated do work; DataLoaded and Historical just
			// log.
			switch (State)
			{
				case State.SetDefaults:
                    Log.Info(MethodBase.GetCurrentMethod(), "State.SetDefaults");

					Description										= @"Ensign Software Add On ";
					Name											= "EnsignAddOn";
                    Ensign_Host = "127.0.0.1";
                    Ensign_Listening_Port = 7919;
                    AddOn_Listener_Port = 7915;
                    Log_Listener_Port = 4444;
                    break;

				case State.Configure:
                    Log.Info(MethodBase.GetCurrentMethod(), "State.Configure");

                    // Built here, after the property grid has set the host and ports. Order
                    // matters: the heartbeat and data server capture Client and Listener when
                    // they are built, so creating them first would leave them holding null.
                    InitClient();
                    InitListener();
                    InitHeartbeat();
                    InitDataServer();
					break;

				case State.DataLoaded:
                    Log.Info(MethodBase.GetCurrentMethod(), "State.DataLoaded");
					break;

				case State.Historical:
                    Log.Info(MethodBase.GetCurrentMethod(), "State.Historical");
					break;

                // The data server goes first, so its symbols can still send unsubscribe messages
                // through Client. The client goes last because the heartbeat and the symbols both
                // send through it.
                case State.Terminated:
                    ShutDownDataServer();
                    ShutDownHeartbeat();
                    ShutDownListener();
                    ShutDownClient();
                    
                    Log.Info(MethodBase.GetCurrentMethod(), "State.Terminated");
                    break;
			}
        }

        private void InitDataServer()
        {
            try
            {
                Log.Info(MethodBase.GetCurrentMethod(), "Start");

                if (Eds == null)
                {
                    // Eds receives whatever Client and Listener hold at this moment; if either
                    // failed to be created, it receives null.
                    Eds = new SSEnsignDataServer(Client, Listener, Log);
                }

                Log.Info(MethodBase.GetCurrentMethod(), "Finished");
            }
            catch (Exception e)
            {
                Log.Exception(MethodBase.GetCurrentMethod(), e);
            }
        }

        private void EnsignAddOn_DataEvent(object ASender, string AData)
        {
            try
            {
                Print(AData);
                Log.Info(MethodBase.GetCurrentMethod(), AData);
            }
            catch (Exception)
            {

            }
        }

        private void InitHeartbeat()
        {
            try
            {
                Log.Info(MethodBase.GetCurrentMethod(), "Start");

                if (Heartbeat == null)
                {
                    // Captures the current Client, which is why InitClient must run before this.
                    Heartbeat = new SSHeartbeat(Client, Log);
                }

                Log.Info(MethodBase.GetCurrentMethod(), "Finished");
            }
            catch (Exception e)
            {
                Log.Exception(MethodBase.GetCurrentMethod(), e);
            }
        }

        private void InitClient()
        {
            try
            {
                Log.Info(MethodBase.GetCurrentMethod(), "Start");

                if (Client == null)
                {
                    Log.Info(MethodBase.GetCurrentMethod(), "Creating Client Socket: Start");

                    Log.Info(MethodBase.GetCurrentMethod(), "Host: " + Ensign_Host);
                    Log.Info(MethodBase.GetCurrentMethod(), "Port: " + Ensign_Listening_Port.ToString());

                    // SSUdpClient catches its own socket errors, so Client is set here even if the
                    // socket could not be created.
                    Client = new SSUdpClient(Ensign_Host, Ensign_Listening_Port, Log);

                    Log.Info(MethodBase.GetCurrentMethod(), "Creating Client Socket: Finished");
                }
                else
                {
                    Log.Info(MethodBase.GetCurrentMethod(), "Nothing to do");
                }
                Log.Info(MethodBase.GetCurrentMethod(), "Finished");
            }
            catch (Exception e)
            {
                Log.Exception(MethodBase.GetCurrentMethod(), e);
            }
        }

        private void InitListener()
        {
            try
            {
                Log.Info(MethodBase.GetCurrentMethod(), "Start");

                if (Listener == null)
                {
                    Log.Info(MethodBase.GetCurrentMethod(), "Starting Listener");

                    Listener = new SSUdpListener(AddOn_Listener_Port, Log);
                    // Listening starts here, and the dispatcher attaches its handler later, in
                    // InitDataServer.
                    Listener.StartListener();
                    
                    Log.Info(MethodBase.GetCurrentMethod(), "Starting Listener Finished");
                }
                else
                {
                    Log.Info(MethodBase.GetCurrentMethod(), "Nothing to do");
                }
                Log.Info(MethodBase.GetCurrentMethod(), "Finished");
            }
            catch (Exception e)
            {
                Log.Exception(MethodBase.GetCurrentMethod(), e);
            }
        }

        private void ShutDownClient()
        {
            try
            {
                Log.Info(MethodBase.GetCurrentMethod(), "Start");

                if (Client != null)
                {
                    Log.Info(MethodBase.GetCurrentMethod(), "Shutting down client");

                    Client.Dispose();
                    Client = null;
                }
                else
                {
                    Log.Info(MethodBase.GetCurrentMethod(), "Nothing to do");
                }
                Log.Info(MethodBase.GetCurrentMethod(), "Finished");
            }
            catch (Exception e)
            {
                Log.Exception(MethodBase.GetCurrentMethod(), e);
            }
        }

        /// <summary>
        /// count steps through 2, 1 and 0. The checks at 2 and 1 can each sleep one second, and
        /// reaching 0 logs a timeout. The wait is therefore at most about two seconds, and
        /// Thread.Sleep blocks the thread running the shutdown.
        /// </summary>
        private void WaitForListenerToShutDown()
        {
            try
            {
                // done only shows up in the final log line; the method returns the same way
                // whether the listener stopped or the wait timed out.
                bool done = false;

                if (Listener == null)
                {
                    done = true;
                    return;
                }

                int count = 3;
                while ((count -= 1) >= 0)
                {
                    Log.Info(MethodBase.GetCurrentMethod(), "Waiting: " + count.ToString());
                    if (count == 0)
                    {
                        Log.Info(MethodBase.GetCurrentMethod(), "Timed Out");
                        break;
                    }
                    if (Listener == null)
                    {
                        Log.Info(MethodBase.GetCurrentMethod(), "Listener == null");
                        done = true;
                        break;
                    }
                    // Connected turning false after Disconnect is taken as the listener having
                    // stopped.
                    if (Listener.Connected == false)
                    {
                        Log.Info(MethodBase.GetCurrentMethod(), "Listener.Connected = false");
                        done = true;
                        break;
                    }
                    System.Threading.Thread.Sleep(1000);
                }
                Log.Info(MethodBase.GetCurrentMethod(), "Status: " + done.ToString());
            }
            catch (Exception e)
            {
                Log.Exception(MethodBase.GetCurrentMethod(), e);
            }
        }

        private void ShutDownListener()
        {
            try
            {
                Log.Info(MethodBase.GetCurrentMethod(), "Start");

                if (Listener != null)
                {
                    Log.Info(MethodBase.GetCurrentMethod(), "Shutting down Listener");

                    // Disconnect, wait, then Dispose: the wait gives the listener up to about two
                    // seconds to report it is no longer connected before it is disposed.
                    Listener.Disconnect();
                    WaitForListenerToShutDown();
                    Listener.Dispose();
                    Listener = null;
                }
                else
                {
                    Log.Info(MethodBase.GetCurrentMethod(), "Nothing to do");
                }
                Log.Info(MethodBase.GetCurrentMethod(), "Finished");
            }
            catch (Exception e)
            {
                Log.Exception(MethodBase.GetCurrentMethod(), e);
            }
        }

        private void ShutDownDataServer()
        {
            try
            {
                if (Eds != null)
                {
                    // Disposing Eds disposes each symbol, and those still holding an instrument
                    // send unsubscribe messages through Client.
                    Eds.Dispose();
                    Eds = null;
                }
            }
            catch (Exception e)
            {
                Log.Exception(MethodBase.GetCurrentMethod(), e);
            }
        }

        private void ShutDownHeartbeat()
        {
            try
            {
                Log.Info(MethodBase.GetCurrentMethod(), "Start");

                if (Heartbeat != null)
                {
                    Log.Info(MethodBase.GetCurrentMethod(), "Shutting down Heartbeat");

                    Heartbeat.Dispose();
                    Heartbeat = null;
                }
                else
                {
                    Log.Info(MethodBase.GetCurrentMethod(), "Nothing to do");
                }
                Log.Info(MethodBase.GetCurrentMethod(), "Finished");
            }
            catch (Exception e)
            {
                Log.Exception(MethodBase.GetCurrentMethod(), e);
            }
        }
        #endregion
    }
}
