/*
 * Outgoing UDP channel to the peer. The constructor connects a UdpClient to the given host and
 * port. Send turns each text message into ASCII bytes, XORs every byte with 0x81 and sends the
 * result as one datagram. SSHeartbeat, SSSymbol and the add-on share one instance. Initialize,
 * Send and Dispose log their errors through SSLog instead of throwing.
 */
using NinjaTrader.Cbi;
using NinjaTrader.Core;
using NinjaTrader.NinjaScript;
using NinjaTrader.NinjaScript.AddOns.GarvaNor;
using System;
using System.Net.Sockets;
using System.Reflection;
using System.Text;

namespace NinjaTrader.NinjaScript.AddOns.SSClient
{
    public class SSUdpClient : IDisposable
    {
        #region Fields
        UdpClient Client;
        SSLog Log
        {
            get;
            set;
        }
        /// <summary>
        /// Both defaults are overwritten in the constructor before Initialize runs.
        /// </summary>
        int Port = 7915;
        string Host = "127.0.0.1";
        #endregion

        #region Methods
        public SSUdpClient(string AHost, int APort, SSLog ALog)
        {
            Log = ALog;
            Log.Info(MethodBase.GetCurrentMethod(), "Start");
            Host = AHost;
            Port = APort;
            Initialize();
            Log.Info(MethodBase.GetCurrentMethod(), "Finished");
        }

        private void Initialize()
        {
            try
            {
                Log.Info(MethodBase.GetCurrentMethod(), "Start");
                // UdpClient(host, port) connects the socket, so Send needs no endpoint. If this
                // throws, Client stays null and every later send is skipped.
                Client =  new UdpClient(Host, Port);
                Log.Info(MethodBase.GetCurrentMethod(), "Finished");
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
                Log.Info(MethodBase.GetCurrentMethod(), "Start");
                Client.Dispose();
                Client = null;
                Log.Info(MethodBase.GetCurrentMethod(), "Finished");
            }
            catch (Exception e)
            {
                Log.Exception(MethodBase.GetCurrentMethod(), e);
            }
        }

        private void SendToEnsign10(string AData)
        {
            try
            {
                if (Client != null)
                {
                    byte[] buffer = Encoding.ASCII.GetBytes(AData);
                    // ASCII gives exactly one byte per character, with non-ASCII becoming '?', so
                    // AData.Length equals buffer.Length and every byte is transformed. For
                    // example, 'X' (0x58) goes out as 0xD9.
                    for (int i = 0; i < AData.Length; i++)
                    {
                        buffer[i] = (byte)(buffer[i] ^ 0x81);
                    }
                    Client.Send(buffer, buffer.Length);
                }
            }
            catch (Exception e)
            {
                Log.Exception(MethodBase.GetCurrentMethod(), e);
            }
        }

        public void Send(string AData)
        {
            try
            {
                SendToEnsign10(AData);
            }
            catch (Exception e)
            {
                Log.Exception(MethodBase.GetCurrentMethod(), e);
            }
        }
        #endregion
    }
}
