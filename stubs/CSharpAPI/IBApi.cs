// Stand-in for CSharpAPI (namespace IBApi), the InteractiveBrokers TWS API client library, which no
// registry serves: only the members that 007_LantaNo's SSInteractiveBrokers calls. It speaks the
// published TWS socket protocol to TWS or its gateway, as server version 151: the "API\0" greeting and
// version handshake, startApi, reqMktData, cancelMktData and reqHistoricalData out; nextValidId,
// error, tickPrice, tickSize and historicalData in. Every message is a 4-byte big-endian length, then
// fields that each end in a NUL.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace IBApi
{
    /// <summary>The callbacks the client library makes (the ones SSInteractiveBrokers takes).</summary>
    public interface EWrapper
    {
        void error(int id, int errorCode, string errorMsg);
        void nextValidId(int orderId);
        void tickPrice(int tickerId, int field, double price, TickAttrib attribs);
        void tickSize(int tickerId, int field, int size);
        void historicalData(int reqId, Bar bar);
        void historicalDataEnd(int reqId, string start, string end);
        void connectionClosed();
    }

    public interface EReaderSignal
    {
        void issueSignal();
    }

    /// <summary>Wakes a thread waiting for messages; a reader drained by a timer needs no waiting.</summary>
    public class EReaderMonitorSignal : EReaderSignal
    {
        public void issueSignal()
        {
            lock (this) Monitor.PulseAll(this);
        }
    }

    /// <summary>The attributes of a price tick (unused by the caller).</summary>
    public class TickAttrib
    {
    }

    /// <summary>A market data or chart option (the caller passes none).</summary>
    public class TagValue
    {
    }

    public class Contract
    {
        public string Symbol { get; set; }
        public string SecType { get; set; }
        public string Exchange { get; set; }
        public string Currency { get; set; }
    }

    public class Bar
    {
        public Bar(string time, double open, double high, double low, double close, long volume)
        {
            Time = time; Open = open; High = high; Low = low; Close = close; Volume = volume;
        }

        public string Time { get; private set; }
        public double Open { get; private set; }
        public double High { get; private set; }
        public double Low { get; private set; }
        public double Close { get; private set; }
        public long Volume { get; private set; }
    }

    public class EClientSocket
    {
        private const int ClientVersionMin = 100, ClientVersionMax = 151;
        private TcpClient _tcp;
        private Stream _stream;
        private volatile bool _connected;

        public EWrapper Wrapper { get; private set; }
        public int ServerVersion { get; private set; }

        public EClientSocket(EWrapper wrapper, EReaderSignal signal)
        {
            Wrapper = wrapper;
        }

        public bool IsConnected()
        {
            return _connected;
        }

        /// <summary>
        /// Connects, sends the greeting and the range of versions this client speaks, reads the server
        /// version and its time, then starts the API session. A failure is reported as error 502.
        /// </summary>
        public void eConnect(string host, int port, int clientId)
        {
            if (_connected) return;
            try
            {
                _tcp = new TcpClient(host, port);
                _stream = _tcp.GetStream();
                byte[] greeting = Encoding.ASCII.GetBytes("API\0");
                _stream.Write(greeting, 0, greeting.Length);
                Write(Frame(Encoding.ASCII.GetBytes("v" + ClientVersionMin + ".." + ClientVersionMax)));
                string[] reply = ReadMessage();
                ServerVersion = int.Parse(reply[0]);
                _connected = true;
                Send(71, 2, clientId, "");
            }
            catch (Exception e)
            {
                Close();
                Wrapper.error(-1, 502, "Couldn't connect to TWS. " + e.Message);
            }
        }

        public void eDisconnect()
        {
            if (!_connected) return;
            Close();
            Wrapper.connectionClosed();
        }

        public void reqMktData(int tickerId, Contract contract, string genericTickList, bool snapshot, bool regulatorySnapshot, List<TagValue> mktDataOptions)
        {
            List<object> fields = new List<object> { 1, 11, tickerId };
            fields.AddRange(ContractFields(contract));
            fields.AddRange(new object[] { false, genericTickList, snapshot, regulatorySnapshot, "" });
            Request(tickerId, fields);
        }

        public void cancelMktData(int tickerId)
        {
            Request(tickerId, new List<object> { 2, 2, tickerId });
        }

        public void reqHistoricalData(int tickerId, Contract contract, string endDateTime, string durationStr, string barSizeSetting, string whatToShow, int useRTH, int formatDate, bool keepUpToDate, List<TagValue> chartOptions)
        {
            List<object> fields = new List<object> { 20, tickerId };
            fields.AddRange(ContractFields(contract));
            fields.AddRange(new object[] { false, endDateTime, barSizeSetting, durationStr, useRTH, whatToShow, formatDate, keepUpToDate, "" });
            Request(tickerId, fields);
        }

        /// <summary>conId, symbol, secType, expiry, strike, right, multiplier, exchange, primary exchange, currency, local symbol, trading class.</summary>
        private static object[] ContractFields(Contract c)
        {
            return new object[] { 0, c.Symbol, c.SecType, "", 0.0, "", "", c.Exchange, "", c.Currency, "", "" };
        }

        private void Request(int id, List<object> fields)
        {
            if (!_connected)
            {
                Wrapper.error(id, 504, "Not connected");
                return;
            }
            Send(fields.ToArray());
        }

        private void Send(params object[] fields)
        {
            StringBuilder text = new StringBuilder();
            foreach (object field in fields)
            {
                string value = field is bool ? ((bool)field ? "1" : "0") : Convert.ToString(field, CultureInfo.InvariantCulture);
                text.Append(value).Append('\0');
            }
            Write(Frame(Encoding.UTF8.GetBytes(text.ToString())));
        }

        private static byte[] Frame(byte[] body)
        {
            byte[] message = new byte[body.Length + 4];
            message[0] = (byte)(body.Length >> 24); message[1] = (byte)(body.Length >> 16);
            message[2] = (byte)(body.Length >> 8); message[3] = (byte)body.Length;
            Array.Copy(body, 0, message, 4, body.Length);
            return message;
        }

        private void Write(byte[] data)
        {
            lock (this) _stream.Write(data, 0, data.Length);
        }

        /// <summary>Reads one message and splits it into its fields; throws when the connection ends.</summary>
        internal string[] ReadMessage()
        {
            byte[] size = ReadBytes(4);
            byte[] body = ReadBytes((size[0] << 24) | (size[1] << 16) | (size[2] << 8) | size[3]);
            string text = Encoding.UTF8.GetString(body);
            if (text.EndsWith("\0")) text = text.Substring(0, text.Length - 1);
            return text.Split('\0');
        }

        private byte[] ReadBytes(int count)
        {
            byte[] data = new byte[count];
            for (int read = 0, n; read < count; read += n)
            {
                n = _stream.Read(data, read, count - read);
                if (n <= 0) throw new EndOfStreamException("Connection closed by TWS");
            }
            return data;
        }

        private void Close()
        {
            _connected = false;
            if (_tcp != null) _tcp.Close();
        }
    }

    /// <summary>
    /// Reads the messages of a connected client on its own thread into a queue; processMsgs hands the
    /// queued ones to the wrapper on the caller's thread. When TWS closes the connection the client is
    /// disconnected.
    /// </summary>
    public class EReader
    {
        private readonly EClientSocket _client;
        private readonly EReaderSignal _signal;
        private readonly Queue<string[]> _messages = new Queue<string[]>();

        public EReader(EClientSocket clientSocket, EReaderSignal signal)
        {
            _client = clientSocket;
            _signal = signal;
        }

        public void Start()
        {
            new Thread(() =>
            {
                try
                {
                    while (_client.IsConnected())
                    {
                        string[] message = _client.ReadMessage();
                        lock (_messages) _messages.Enqueue(message);
                        _signal.issueSignal();
                    }
                }
                catch (Exception e)
                {
                    if (_client.IsConnected()) _client.Wrapper.error(-1, 509, "Exception caught while reading socket - " + e.Message);
                    _client.eDisconnect();
                }
            }) { IsBackground = true }.Start();
        }

        public void processMsgs()
        {
            while (true)
            {
                string[] message;
                lock (_messages)
                {
                    if (_messages.Count == 0) return;
                    message = _messages.Dequeue();
                }
                Decode(new Fields(message));
            }
        }

        private void Decode(Fields f)
        {
            EWrapper w = _client.Wrapper;
            switch (f.Int())
            {
                case 1:
                    {
                        // A price tick carries its size: bid, ask and last also give bid, ask and last size.
                        f.Int();
                        int tickerId = f.Int(), field = f.Int();
                        double price = f.Double();
                        int size = f.Int();
                        w.tickPrice(tickerId, field, price, new TickAttrib());
                        int sizeField = field == 1 ? 0 : field == 2 ? 3 : field == 4 ? 5 : -1;
                        if (sizeField >= 0) w.tickSize(tickerId, sizeField, size);
                        break;
                    }
                case 2:
                    {
                        f.Int();
                        int tickerId = f.Int(), field = f.Int();
                        w.tickSize(tickerId, field, f.Int());
                        break;
                    }
                case 4:
                    {
                        f.Int();
                        int id = f.Int(), code = f.Int();
                        w.error(id, code, f.Text());
                        break;
                    }
                case 9:
                    f.Int();
                    w.nextValidId(f.Int());
                    break;
                case 17:
                    {
                        int reqId = f.Int();
                        string start = f.Text(), end = f.Text();
                        for (int count = f.Int(); count > 0; count--)
                        {
                            string time = f.Text();
                            double open = f.Double(), high = f.Double(), low = f.Double(), close = f.Double();
                            long volume = long.Parse(f.Text(), CultureInfo.InvariantCulture);
                            f.Double(); f.Int();
                            w.historicalData(reqId, new Bar(time, open, high, low, close, volume));
                        }
                        w.historicalDataEnd(reqId, start, end);
                        break;
                    }
            }
        }

        /// <summary>The fields of one message, read in order.</summary>
        private class Fields
        {
            private readonly string[] _fields;
            private int _next;

            public Fields(string[] AFields) { _fields = AFields; }

            public string Text() { return _next < _fields.Length ? _fields[_next++] : ""; }
            public int Int() { string s = Text(); return s.Length == 0 ? 0 : int.Parse(s, CultureInfo.InvariantCulture); }
            public double Double() { string s = Text(); return s.Length == 0 ? 0 : double.Parse(s, CultureInfo.InvariantCulture); }
        }
    }
}
