/*
 * Wraps a websocket-sharp connection to a feed endpoint: Connect replaces any existing socket,
 * wires the open, error, close and message handlers and connects, and Disconnect closes the socket
 * and unwires them. The handlers run on the library's callbacks, update the Connected flag and
 * pass each event's text to Log, which forwards it to MainForm.Log. Each method catches and logs
 * its own exceptions, so none reaches the caller or the socket library.
 */
using GarvaNor;
using System;
using System.Collections.Concurrent;
using System.Reflection;
using WebSocketSharp;

namespace LantaNo.Tradovate.FeedSocket
{
    public class FeedSocketWorker : IDisposable
    {
        private SSQueue LogQueue { get; set; } = null;
        private SSQueue AdminQueue { get; set; } = null;
        public string Name { get; private set; } = "Tradovate.FeedSocket.FeedSocketWorker";
        public bool Connected { get; private set; } = false;
        public bool Authorized { get; private set; } = false;

        public WebSocketSharp.WebSocket Socket { get; private set; } = null;

        public FeedSocketWorker(SSQueue AAdminQueue, SSQueue ALogQueue)
        {
            try
            {
                LogQueue = ALogQueue;
                AdminQueue = AAdminQueue;
            }
            catch (Exception ex)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), ex);
            }
        }

        public void Dispose()
        {
            try
            {
            }
            catch (Exception ex)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// An existing socket is disconnected first so two sockets are never wired to the same
        /// handlers. Socket.Connect in websocket-sharp blocks until the handshake finishes or
        /// fails, and Socket_OnOpen can run during that call, before the closing log line.
        /// </summary>
        public void Connect(string AUrl)
        {
            try
            {
                Log($"{Name}.Connect", "Connecting");

                if (Socket != null)
                {
                    Disconnect();
                }

                Socket = new WebSocketSharp.WebSocket(AUrl);

                Socket.OnOpen += Socket_OnOpen;
                Socket.OnError += Socket_OnError;
                Socket.OnClose += Socket_OnClose;
                Socket.OnMessage += Socket_OnMessage;
                
                Socket.Connect();

                Log($"{Name}.Connect", "Connected");
            }
            catch (Exception ex)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), ex);
            }
        }

        public void Disconnect()
        {
            try
            {
                Log($"{Name}.Disconnect", "Disconnecting");

                if (Socket == null)
                {
                    return;
                }

                // Closing before the handlers are removed lets Socket_OnClose still run for this
                // close and reset Connected to false.
                Socket.Close();

                Socket.OnOpen -= Socket_OnOpen;
                Socket.OnError -= Socket_OnError;
                Socket.OnClose -= Socket_OnClose;
                Socket.OnMessage -= Socket_OnMessage;

                Log($"{Name}.Disconnect", "Disconnected");
            }
            catch (Exception ex)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// Called by websocket-sharp once the handshake succeeds. The logged text is the socket's
        /// IsAlive value, or the placeholder when sender is null.
        /// </summary>
        private void Socket_OnOpen(object sender, EventArgs e)
        {
            try
            {
                string msg = " *** ";

                var socket = (WebSocketSharp.WebSocket)sender;
                if (socket != null)
                {
                    msg = socket.IsAlive.ToString();

                    Connected = socket.IsAlive;
                }

                Log($"{Name}.Socket_OnOpen", msg);
                Connected = true;
            }
            catch (Exception ex)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// Runs both for a local Disconnect and for a close from the server; the log line carries
        /// the close code and reason, for example "1000: " for a normal close with no reason given.
        /// </summary>
        private void Socket_OnClose(object sender, CloseEventArgs e)
        {
            try
            {
                Connected = false;
                var msg = $"{e.Code}: {e.Reason}";
                Log($"{Name}.Socket_OnClose", msg);
            }
            catch (Exception ex)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// Only logs the error text; Connected is left to Socket_OnClose.
        /// </summary>
        private void Socket_OnError(object sender, ErrorEventArgs e)
        {
            try
            {
                var msg = $"{e.Message}";
                Log($"{Name}.Socket_OnError", msg);
            }
            catch (Exception ex)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// Each message's Data is logged whole, with no parsing at this point.
        /// </summary>
        private void Socket_OnMessage(object sender, MessageEventArgs e)
        {
            try
            {
                Log($"{Name}.Socket_OnMessage", e.Data);
            }
            catch (Exception ex)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// Null messages are dropped silently, so a message event with no Data writes nothing to
        /// the log.
        /// </summary>
        public void Log(string ASender, string AMessage)
        {
            try
            {
                if (AMessage == null)
                {
                    return;
                }

                MainForm.Log.Info(ASender, AMessage);
            }
            catch (Exception ex)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), ex);
            }
        }
    }
}
