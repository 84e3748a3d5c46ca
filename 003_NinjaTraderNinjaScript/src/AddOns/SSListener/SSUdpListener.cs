/*
 * Receives UDP datagrams on a local port on a background thread and raises each one, decoded as
 * ASCII text, through EnsignDataEvent. StartListener creates the thread, and UDPListenerThread
 * binds the socket and loops on a blocking Receive. The Done flag is shared between the caller's
 * thread and the listener thread. Disconnect sets Done, then sends one datagram to the port so the
 * blocked Receive returns and the loop can see the flag. Each step logs through the SSLog passed
 * to the constructor.
 */
#region Using declarations
using NinjaTrader.NinjaScript.AddOns.GarvaNor;
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

#endregion

namespace NinjaTrader.NinjaScript.AddOns.SSListener
{
    public class SSUdpListener : IDisposable
    {
        /// <summary>
        /// Holds the handlers for EnsignDataEvent; add and remove change it atomically, and
        /// FireEnsignDataEvent reads it on the listener thread.
        /// </summary>
        private EventHandler<string> _ensignDataEvent;
        /// <summary>
        /// Set true on each pass of the receive loop and false once the loop exits, so Connected is
        /// false until the thread reaches the loop.
        /// </summary>
        private bool _connected;
        /// <summary>
        /// Set by Disconnect; it ends the receive loop and stops data from being fired or errors
        /// from being logged once shutdown starts.
        /// </summary>
        private bool Done;
        private UdpClient Listener;
        private Thread ListenerThread;
        private SSLog Log { get; set; }
        public bool Connected { get { return _connected; } }

        /// <summary>
        /// Default only; the constructor always replaces it.
        /// </summary>
        private int Port = 7915;

        public event EventHandler<string> EnsignDataEvent
        {
            add
            {
                // This loop combines the new handler with a snapshot, then swaps it in only if the
                // field still holds that snapshot, retrying if another thread changed it in
                // between.
                EventHandler<string> oldHandler;
                EventHandler<string> assumedHandler = _ensignDataEvent;
                do
                {
                    oldHandler = assumedHandler;
                    EventHandler<string> newHandler = (EventHandler<string>)System.Delegate.Combine(oldHandler, value);
                    assumedHandler = System.Threading.Interlocked.CompareExchange<EventHandler<string>>(ref _ensignDataEvent, newHandler, oldHandler);
                } while (assumedHandler != oldHandler);
            }
            remove
            {
                EventHandler<string> oldHandler;
                EventHandler<string> assumedHandler = _ensignDataEvent;
                do
                {
                    oldHandler = assumedHandler;
                    // If the handler is not in the list, Delegate.Remove returns the list
                    // unchanged, so the swap succeeds without any effect.
                    EventHandler<string> newHandler = (EventHandler<string>)System.Delegate.Remove(oldHandler, value);
                    assumedHandler = System.Threading.Interlocked.CompareExchange<EventHandler<string>>(ref _ensignDataEvent, newHandler, oldHandler);
                } while (assumedHandler != oldHandler);
            }
        }

        /// <summary>
        /// Only stores settings; no socket or thread exists until StartListener is called.
        /// </summary>
        public SSUdpListener(int APort, SSLog ALog)
        {
            Log = ALog;
            Port = APort;
            Log.Info(System.Reflection.MethodBase.GetCurrentMethod(), "Finished");
        }

        public void Dispose()
        {
            try
            {
                Log.Info(System.Reflection.MethodBase.GetCurrentMethod(), "Disposing");
                if (ListenerThread != null)
                {
                    ListenerThread = null;
                }
                // Disposing the client makes a pending Receive on the listener thread throw, and
                // that exception is logged unless Done is already set.
                if (Listener != null)
                {
                    Listener.Dispose();
                    Listener = null;
                }
                Log.Info(System.Reflection.MethodBase.GetCurrentMethod(), "Disposed");
            }
            catch (Exception e)
            {
                Log.Exception(System.Reflection.MethodBase.GetCurrentMethod(), e);
            }
        }
        public void StartListener()
        {
            try
            {
                Log.Info(System.Reflection.MethodBase.GetCurrentMethod(), "Start");
                // The socket is created later on the new thread, so on a second call made right
                // away, only the non-null ListenerThread prevents a second thread.
                if (Listener == null && ListenerThread == null)
                {
                    ListenerThread = new Thread(new ThreadStart(UDPListenerThread));
                    Log.Info(System.Reflection.MethodBase.GetCurrentMethod(), "Listening");
                    ListenerThread.Start();
                }
                else
                {
                    Log.Info(System.Reflection.MethodBase.GetCurrentMethod(), "Nothing to do");
                }
                Log.Info(System.Reflection.MethodBase.GetCurrentMethod(), "Finished");
            }
            catch (Exception e)
            {
                Log.Exception(System.Reflection.MethodBase.GetCurrentMethod(), e);
            }
        }
        /// <summary>
        /// Runs on the listener thread, so handlers run there too; their exceptions are caught here
        /// so the receive loop keeps going.
        /// </summary>
        private void FireEnsignDataEvent(string AData)
        {
            try
            {
                Log.Info(System.Reflection.MethodBase.GetCurrentMethod(), AData.ToString());
                if (_ensignDataEvent != null) // If there are any listeners
                    _ensignDataEvent.Invoke(this, AData);
            }
            catch (Exception e)
            {
                Log.Exception(System.Reflection.MethodBase.GetCurrentMethod(), e);
            }
        }
        public async void Disconnect()
        {
            try
            {
                // Done must be set before the wake-up datagram is sent, so that the listener drops
                // that datagram instead of firing it as data.
                Done = true;
                System.Text.ASCIIEncoding ASCII = new System.Text.ASCIIEncoding();

                // This hack makes the client shut down
                string ExitString = "Hey, um, Mom said to come inside now...";
                byte[] Exit_bytes = ASCII.GetBytes(ExitString);
                // Reaches the listener over loopback because the listener is bound to
                // IPAddress.Any on the same Port.
                UdpClient cl = new UdpClient("127.0.0.1", Port);
                cl.Send(Exit_bytes, Exit_bytes.Length);
                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception e)
            {
                Log.Exception(System.Reflection.MethodBase.GetCurrentMethod(), e);
            }
        }
        public void UDPListenerThread()
        {
            try
            {
                Log.Info(System.Reflection.MethodBase.GetCurrentMethod(), "Start");
                Log.Info(System.Reflection.MethodBase.GetCurrentMethod(), "Port: " + Port.ToString());

                // Receive overwrites RemoteHost with each sender's endpoint, so after the first
                // datagram it no longer holds IPAddress.Any.
                IPEndPoint RemoteHost = new IPEndPoint(IPAddress.Any, Port);
                // RemoteHost - IP from original connection 
                Listener = new UdpClient(RemoteHost);
                Code.Output.Process("Starting Listener Thread", PrintTo.OutputTab1);
                while (!Done)
                {
                    _connected = true;
                    if (ListenerThread.ThreadState == ThreadState.AbortRequested)
                    {
                        break;
                    }
                    try
                    {
                        // Blocks until one datagram arrives; any bytes outside ASCII decode to
                        // '?'.
                        Byte[] received_byte_array = Listener.Receive(ref RemoteHost);
                        string returning_string = System.Text.Encoding.ASCII.GetString(received_byte_array);
                        // Checked again because the datagram that unblocks Receive after
                        // Disconnect arrives only after Done is set.
                        if (!Done)
                        {
                            FireEnsignDataEvent(returning_string);
                        }
                    }
                    catch (Exception e)
                    {
                        // Errors raised after shutdown has begun, such as from a disposed socket,
                        // are expected and not logged.
                        if (!Done)
                        {
                            Log.Exception(System.Reflection.MethodBase.GetCurrentMethod(), e);
                        }
                    }
                }
                _connected = false;
                Log.Info(System.Reflection.MethodBase.GetCurrentMethod(), "Finished");
            }
            catch (Exception e)
            {
                Log.Exception(System.Reflection.MethodBase.GetCurrentMethod(), e);
            }
        }
    }
}
