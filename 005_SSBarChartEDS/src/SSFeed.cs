using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ddfplus;
using ddfplus.Net;

namespace SSBarChartEDS
{
    /// <summary>
    /// Wraps the ddfplus client: it holds the symbol list, logs status, message and error events,
    /// and queues one text packet per quote.
    /// </summary>
    public class SSFeed
    {
        private string _username = "";
        private string _password = "";
        private List<string> _list;
        private int _reconnectCount = 0;
        private bool _connected = false;
        private bool _listReceived = false;
        private bool _cancelReconnect = false;
        private SSQueue _log = null;
        private SSQueue _queue = null;
        private ddfplus.Client _client = null;

        public SSFeed(SSQueue AQueue, SSQueue ALog)
        {
            InitFeed();
            _log = ALog;
            _queue = AQueue;
            _list = new List<string>();
        }

        /// <summary>
        /// Connection is static, so these settings and the StatusChange subscription apply
        /// process-wide; building a second SSFeed would subscribe the handler again.
        /// </summary>
        private void InitFeed()
        {
            // Specify DDF Streaming protocol version 3.0
            Connection.Properties["streamingversion"] = "3";

            // Subscribe to connection events
            Connection.StatusChange += Connection_StatusChange;

            // Set Streaming connection parameters.

            // Clearing these parameters will cause the API to default to
            // ddfplus.com ports for the specified protocol.
            Connection.Port = 0;
            // An empty server with port 0 lets the API choose the default server, as the comment
            // above says.
            Connection.Server = "";

            // Optionally authenticate with your Streaming username and password.
            // Any time you change these property values the connection will be
            // terminated and reestablished with the new property values.
            Connection.Username = "";
            // Credentials start empty; Connect sets them later, and setting them makes the
            // connection re-establish.
            Connection.Password = "";

            Connection.Mode = ConnectionMode.Insecure;

            // Set this Connection property to true if you wish the API to
            // automatically print informational trace messages via the
            // standard output channel (STDOUT).
            Connection.Properties["traceinfo"] = true;

            // Set this Connection property to true if you wish the API to
            // automatically print error trace messages via the standard
            // output channel (STDOUT).
            Connection.Properties["traceerrors"] = true;

            // Set this Connection property to true if you wish the API
            // to automatically print warning trace messages via the
            // standard output channel (STDOUT).
            Connection.Properties["tracewarnings"] = true;

            // Set to True to enable time stamp correction.
            Connection.Properties["timestampcorrectionenabled"] = false;

            _client = new Client();

            //------------------------
            // Subscribe to Client events.
            //------------------------

            // Client events are how the API gets its data.
            // This Client event reports protocol errors.
            _client.Error += _client_Error;

            // This Client event reports new Quotes/Ticks/Records/Subrecords.
            _client.NewQuote += _client_NewQuote;

            // This Client event reports new protocol messages.
            _client.NewMessage += _client_NewMessage;

            // This Client event reports new Timestamps.
            _client.NewTimestamp += _client_NewTimestamp;
        }

        /// <summary>
        /// Logs each transition as a Status packet, then counts transitions into Offline, and
        /// resets the count on the first Online after it ran out.
        /// </summary>
        private void Connection_StatusChange(object sender, StatusChangeEventArgs e)
        {
            // Connection events are available for error handling and elective
            // login and logout to/from the server.
            string s = string.Format("{0}|M=Changed from {1} to {2}", SSPacket.PacketHeader(SSPacket._packetType.Status), e.PreviousStatus.ToString(), e.NewStatus.ToString());
            _log.Enqueue(s);
            // Back online after the count ran out: logging in once more also restores the symbol
            // list.
            if (e.NewStatus == Status.Online)
            {
                if (_cancelReconnect)
                {
                    _reconnectCount = 0;
                    _cancelReconnect = false;
                    Reconnect();
                }
            }
            if (e.NewStatus == Status.Offline)
            {
                // The post-increment compares the old value, so Disconnect runs on the seventh
                // Offline transition and on every one after it until the Online branch above
                // resets the count.
                if (_reconnectCount++ > 5)
                {
                    _cancelReconnect = true;
                    Disconnect();
                }
            }
        }

        private void _client_NewMessage(object sender, Client.NewMessageEventArgs e)
        {
            // This event delivers protocol-specific message bytes.
            string s = string.Format("{0}|M={1}", SSPacket.PacketHeader(SSPacket._packetType.Message), System.Text.Encoding.UTF8.GetString(e.Message));
            _log.Enqueue(s);
        }

        /// <summary>
        /// The formatted timestamp packet is built but never enqueued or logged.
        /// </summary>
        private void _client_NewTimestamp(object sender, Client.NewTimestampEventArgs e)
        {
            // This event reports received Timestamps.
            string s = string.Format("{0}|M={1}", SSPacket.PacketHeader(SSPacket._packetType.TimeStamp), SSLibrary.CentralTimeToLocal(e.Timestamp).ToString("F"));
        }

        private void _client_Error(object sender, Client.ErrorEventArgs e)
        {
            // This event reports protocol-specific Error messages, not socket Errors.
            string s = string.Format("{0}|M={1}", SSPacket.PacketHeader(SSPacket._packetType.Error), e.Description.ToString());
            _log.Enqueue(s);
        }

        /// <summary>
        /// Runs once per quote from the API; each quote becomes one packet string on the data
        /// queue.
        /// </summary>
        private void _client_NewQuote(object sender, Client.NewQuoteEventArgs e)
        {
            // This Client event reports Quotes to client.
            SSPacket sp = new SSPacket(e.Quote);
            _queue.Enqueue(sp.ToString());
        }

        private void UpdateMainFormSymbolList()
        {
            foreach (string key in _list)
            {
            }
        }

        /// <summary>
        /// Rebuilds the login fields as "T,user,password,0,0" so Connect reads the user from index
        /// 1 and the password from index 2.
        /// </summary>
        public void Reconnect()
        {
            try
            {
                string SATParams = string.Format("T,{0},{1},0,0", _username, _password);
                Connect(SATParams);
                EnableSymbols();
            }
            catch
            {
            }
        }

        /// <summary>
        /// AFields must have at least three comma-separated fields; with fewer, the feed stays
        /// disconnected and nothing is reported.
        /// </summary>
        public void Connect(string AFields)
        {
            // Closes any existing connection and clears subscriptions before the new credentials
            // are applied.
            Disconnect();

            // Connect to server with login parameters
            try
            {
                string[] arr = AFields.Split(',');
                if (arr.Count() > 2)
                {
                    _username = arr[1];
                    _password = arr[2];
                    Connection.Username = _username;
                    Connection.Password = _password;
                    // Set before any server answer arrives, so it records that a login was
                    // requested, not that the connection is online.
                    _connected = true;
                    // Refreshes the list of charting windows that SSNativeMethods.Send delivers
                    // to.
                    SSNativeMethods.InitWindowHandles();
                }
            }
            catch
            {
            }
        }

        public void Disconnect()
        {
            _connected = false;
            // Clearing Symbols drops every subscription; the local _list is kept, so EnableSymbols
            // can restore it.
            _client.Symbols = "";
            Connection.Close();
        }

        public void AddSymbol(string ASymbol)
        {
            // Only AddSymbol trims and rejects empty input; AddSymbols and RemoveSymbol use their
            // values as given.
            ASymbol = ASymbol.Trim();
            if (ASymbol.Length == 0) return;
            int p = _list.IndexOf(ASymbol);
            if (p < 0)
            {
                _list.Add(ASymbol);
                EnableSymbols();
            }
        }

        public void AddSymbols(string ASymbols)
        {
            // Entries are not trimmed, so "A, B" adds " B", and an empty field such as the one in
            // "A,,B" is added as an empty symbol.
            string[] arr = ASymbols.Split(',');
            // Marks the bulk list as received; until then Symbols() returns empty and
            // EnableSymbols never subscribes.
            _listReceived = true;
            foreach (string sym in arr)
            {
                int p = _list.IndexOf(sym);
                if (p < 0) _list.Add(sym);
            }
            EnableSymbols();
        }

        public void RemoveSymbol(string ASymbol)
        {
            int p = _list.IndexOf(ASymbol);
            if (p >= 0) _list.Remove(ASymbol);
            EnableSymbols();
        }

        public void SetUsername(string AUsername)
        {
            _username = AUsername;
        }

        public void SetPassword(string APassword)
        {
            _password = APassword;
        }

        /// <summary>
        /// Returns the symbols one per line, separated by CRLF, in the order they were added.
        /// </summary>
        public string Symbols()
        {
            if (!_listReceived) return "";
            string str = "";
            foreach (string key in _list)
            {
                if (str.Length == 0) str = string.Format("{0}", key);
                else str = string.Format("{0}\r\n{1}", str, key);
            }
            return str;
        }

        /// <summary>
        /// Subscribes only when connected and after AddSymbols has run. For the list A,B it sends
        /// "A=sSB,B=sSB".
        /// </summary>
        private void EnableSymbols()
        {
            UpdateMainFormSymbolList();
            if (!_connected) return;
            if (!_listReceived) return;
            int cnt = 0;
            string sList = "";
            foreach (string key in _list)
            {
                cnt++;
                if (cnt == 1)
                    sList = string.Format("{0}=sSB", key);
                else
                    sList = string.Format("{0},{1}=sSB", sList, key);
            }
            // Assigning Symbols replaces the whole subscription set, so the full list is sent on
            // every change.
            _client.Symbols = sList;
        }

        private delegate void NewMessageHandler(byte[] message);
        private delegate void NewOHLCQuoteHandler(OHLCQuote quote);
        private delegate void NewQuoteHandler(Quote quote);
        private delegate void UpdateStatusHandler(Status status);
    }
}
