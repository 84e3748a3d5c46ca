/*
 * Wraps one named WebSocket connection. The constructor builds the socket and attaches its
 * handlers without opening it, Connect opens it, and Disconnect closes it. When the socket opens,
 * it is marked Connected and starts sending a "[]" heartbeat every 2.5 seconds; a close clears
 * Connected. Every received message is logged with the connection name and sets Authorized, and
 * socket errors are only logged.
 */
using System;
using System.Timers;
using System.Net.Http;
using System.Reflection;
using WebSocket4Net;
using System.Threading.Tasks;
using GarvaNor;
using SuperSocket.ClientEngine;
using System.Security.Authentication;
using System.Security.Policy;
using LantaNo.Tradovate;

namespace LantaNo.Tradovate.WebSocket
{
    public class WebSocketWorker : IDisposable
    {
        // IDENTITY OF THIS CONNECTION
        public string Name { get; private set; } = "WebSocketName is NOT Set";

        // STATE
        public bool Connected { get; private set; } = false;
        /// <summary>
        /// Any received message sets this to true, whatever its content, and closing the socket
        /// does not clear it.
        /// </summary>
        public bool Authorized { get; private set; } = false;
        
        // THE SOCKET
        public WebSocket4Net.WebSocket Socket { get; private set; } = null;

        public WebSocketWorker(string AName, string AUri)
        {
            try
            {
                //
                // SAVE NAME
                //
                Name = AName;
                //
                // CREATE SOCKET (https:://wss)
                //
                SslProtocols sslProtocols = SslProtocols.Tls12;
                // The secure connection is limited to TLS 1.2. Library pings are off because
                // ScheduleHeartbeats supplies the keep-alive, and NoDelay sends small frames at
                // once.
                Socket = new WebSocket4Net.WebSocket(AUri, "", null, null, "", "", WebSocketVersion.None, null, sslProtocols);
                Socket.EnableAutoSendPing = false;
                Socket.NoDelay = true;
                //
                // CONFIGURE THE LISTENERS
                //
                Socket.Error   += WebSocket_Error;
                Socket.Closed  += WebSocket_Closed;
                Socket.Opened  += Socket_Opened;
                Socket.MessageReceived += WebSocket_MessageReceived;
            }
            catch (Exception ex)
            {
                MainForm.Log.Exception(MethodInfo.GetCurrentMethod(), ex);
            }
        }
        /// <summary>
        /// OnOpened
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Socket_Opened(object sender, EventArgs e)
        {
            try
            {
                // The heartbeat chain starts when the socket opens and stops on its own once the
                // socket leaves the Open state.
                ScheduleHeartbeats();
                Connected = true;   
            }
            catch (Exception ex)
            {
                MainForm.Log.Exception(MethodInfo.GetCurrentMethod(), ex);
            }
        }
        /// <summary>
        /// Dispose
        /// </summary>
        public void Dispose()
        {
            try
            {
            }
            catch (Exception ex)
            {
                MainForm.Log.Exception(MethodInfo.GetCurrentMethod(), ex);
            }
        }
        /// <summary>
        /// Connect
        /// </summary>
        public void Connect()
        {
            try
            {
                // If the constructor failed before Socket was set, this call throws and the
                // exception is only logged.
                Socket.Open();
            }
            catch (Exception ex)
            {
                MainForm.Log.Exception(MethodInfo.GetCurrentMethod(), ex);
            }
        }
        /// <summary>
        /// Disconnect
        /// </summary>
        public void Disconnect()
        {
            try
            {
                // Close leaves the handlers attached, so WebSocket_Closed still runs and clears
                // Connected.
                Socket.Close();
            }
            catch (Exception ex)
            {
                MainForm.Log.Exception(MethodInfo.GetCurrentMethod(), ex);
            }
        }
        /// <summary>
        /// WebSocket_Error
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WebSocket_Error(object sender, ErrorEventArgs e)
        {
            try
            {
                string output = e.Exception.Message;
                MainForm.Log.Error(MethodInfo.GetCurrentMethod(), $"{Name}: {output}");

            }
            catch (Exception ex)
            {
                MainForm.Log.Exception(MethodInfo.GetCurrentMethod(), ex);
            }
        }
        /// <summary>
        /// WebSocket_Closed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WebSocket_Closed(object sender, EventArgs e)
        {
            try
            {
                Connected = false;
                string output = e.ToString();
                // The text of the event arguments is logged after the connection name.
                MainForm.Log.Info(MethodInfo.GetCurrentMethod(), $"{Name}: {output}");
            }
            catch (Exception ex)
            {
                MainForm.Log.Exception(MethodInfo.GetCurrentMethod(), ex);
            }
        }
        /// <summary>
        /// WebSocket_MessageReceived
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WebSocket_MessageReceived(object sender, MessageReceivedEventArgs e)
        {
            try
            {
                MainForm.Log.Info(MethodInfo.GetCurrentMethod(), $"{Name}: {e.Message}");
                Authorized = true;
            }
            catch (Exception ex)
            {
                MainForm.Log.Exception(MethodInfo.GetCurrentMethod(), ex);
            }
        }
        /// <summary>
        /// Send
        /// </summary>
        /// <param name="AMessage"></param>
        public void Send(string AMessage)
        {
            try
            {
                // A message is dropped without a log entry when the socket is not open.
                if (Socket.State != WebSocketState.Open)
                {
                    return;
                }
                Socket.Send(AMessage);
            }
            catch (Exception ex)
            {
                MainForm.Log.Exception(MethodInfo.GetCurrentMethod(), ex);
            }
        }
        /// <summary>
        /// ScheduleHeartbeats
        /// </summary>
        private async void ScheduleHeartbeats()
        {
            // Each pass waits 2.5 seconds, logs at debug level, sends "[]" and schedules the next
            // pass, but only while the socket is still open.
            await Task.Delay(2500);
            //
            // SEND HEARTBEATS IF THE SOCKET IS STILL OK
            //
            if (Socket.State == WebSocketState.Open) 
            {
                MainForm.Log.Debug(MethodInfo.GetCurrentMethod(), "HEARTBEAT: SEND");
                Send("[]");
                ScheduleHeartbeats();
            }
        }
    }
}
