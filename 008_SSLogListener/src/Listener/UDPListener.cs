/*
 * Receives UDP datagrams on a background thread and decodes each as ASCII text. When the text
 * parses as JSON, it is deserialized into an SSLogPacket and DataEvent is raised. Connect starts
 * ListenerThread, which binds a UdpClient to every local address and blocks on Receive until Done
 * is set. Disconnect sets Done before closing the socket, so the exception that ends the blocked
 * Receive is not logged. Ready gates FireDataEvent until the socket is bound.
 */
using System;
using System.IO.Pipes;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Net.Sockets;
using GarvaNor;
using static GarvaNor.SSLibrary;

namespace SSLogListener.Listener
{
    public class UDPListener
    {
        /// <summary>
        /// When raised from ListenerThread, handlers run on that background thread, not the UI
        /// thread.
        /// </summary>
        public event EventHandler<SSLogPacket> DataEvent;
        /// <summary>
        /// Stop flag shared between Disconnect and the receive loop; it also suppresses logging of
        /// exceptions caused by the shutdown itself.
        /// </summary>
        private bool Done { get; set; } = false;
        /// <summary>
        /// Starts as the bind address and is then overwritten by each Receive with the sender's
        /// address.
        /// </summary>
        private IPEndPoint RemoteEndPoint;
        private UdpClient Listener { get; set; }
        private Thread ServerThread { get; set; }
        private int Port { get; set; } = 4444;
        private bool Ready { get; set; } = false;

        public UDPListener()
        {
            try
            {

            }
            catch (Exception e)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), e, "");
            }
        }

        public void Connect()
        {
            try
            {
                // Stops any earlier thread and socket first so the new UdpClient can bind the same
                // port again.
                Disconnect();
                Done = false;

                ServerThread = new Thread(new ThreadStart(this.ListenerThread));
                ServerThread.Start();
            }
            catch (Exception e)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), e, "");
            }
        }

        public void Disconnect()
        {
            try
            {
                // Before the first successful bind there is nothing to stop, so this returns
                // without setting Done.
                if (Listener == null) return;
                if (ServerThread == null) return;

                // Set before Close so the loop exits and its catch skips logging the resulting
                // socket error.
                Done = true;

                if (ServerThread.ThreadState == ThreadState.Running)
                {
                    Listener.Close();

                    ServerThread.Abort();
                }
                Application.DoEvents();
            }
            catch (Exception e)
            {
                if (!Done)
                {
                    MainForm.Log.Exception(MethodBase.GetCurrentMethod(), e, "");
                }
            }
        }

        public void ListenerThread()
        {
            try
            {
                RemoteEndPoint = new IPEndPoint(IPAddress.Any, Port);

                Listener = new UdpClient(RemoteEndPoint);
            }
            catch (Exception e)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), e, "");
                // If binding fails, for example because the port is in use, the thread ends and
                // Ready stays false.
                return;
            }

            Ready = true;

            while (!Done)
            {
                if (ServerThread.ThreadState == ThreadState.AbortRequested) return;

                try
                {
                    // Blocks until a datagram arrives; Close from Disconnect makes it throw, which
                    // ends the wait.
                    var receiveBytes = Listener.Receive(ref RemoteEndPoint);

                    string message = Encoding.ASCII.GetString(receiveBytes);

                    FireDataEvent(message);
                }
                catch (Exception e)
                {
                    if (!Done)
                    {
                        MainForm.Log.Exception(MethodBase.GetCurrentMethod(), e, "");
                    }
                }
            }
        }

        private bool ValidJson(string AJsonString)
        {
            bool result = false;
            try
            {
                if (AJsonString==null || AJsonString== "")
                {
                    return false;
                }

                // Any JSON value passes, including a bare number or string; a parse error is
                // caught below and yields false.
                var token = JToken.Parse(AJsonString);
                if (token != null)
                {
                    result = true;
                }
            }
            catch
            {
                result = false;
            }
            return result;
        }

        public void FireDataEvent(string AJsonString)
        {

            try
            {
                if (!Ready)
                {
                    return;
                }

                if (!ValidJson(AJsonString))
                {
                    return;
                }

                // Exceptions from deserialization or from a handler are swallowed by the empty
                // catch, so one bad packet does not stop the receive loop.
                SSLogPacket data = JsonConvert.DeserializeObject<SSLogPacket>(AJsonString);

                DataEvent?.Invoke(this, data);
            }
            catch
            {
            }
        }
    }
}
