// Stand-in for Barchart's ddfplus.Net connection (Connection, Status, ConnectionMode): one TCP
// connection, shared by every Client, to the stand-in ddfplus server (stubs/ddfplusServer). An empty
// Server or Port 0 means that server on 127.0.0.1:LoopbackPort. Setting Username or Password closes
// the connection and opens it again with the new login shortly after.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Threading;

namespace ddfplus.Net
{
    public enum ConnectionMode { Insecure }

    public enum Status { Offline, Online }

    public class StatusChangeEventArgs : EventArgs
    {
        public Status PreviousStatus, NewStatus;
    }

    public static class Connection
    {
        /// <summary>The port of the stand-in server that Port 0 stands for.</summary>
        public const int LoopbackPort = 7600;

        public static readonly Dictionary<string, object> Properties = new Dictionary<string, object>();
        public static event EventHandler<StatusChangeEventArgs> StatusChange;
        public static int Port;
        public static string Server = "";
        public static ConnectionMode Mode;

        private static readonly object _lock = new object();
        private static readonly List<Client> _clients = new List<Client>();
        private static readonly Timer _open = new Timer(Open);
        private static string _username = "", _password = "";
        private static TcpClient _tcp;
        private static int _closes;
        private static StreamWriter _writer;

        public static string Username
        {
            get { return _username; }
            set { _username = value ?? ""; Restart(); }
        }

        public static string Password
        {
            get { return _password; }
            set { _password = value ?? ""; Restart(); }
        }

        internal static void Add(Client client)
        {
            lock (_lock) _clients.Add(client);
        }

        public static void Close()
        {
            _open.Change(Timeout.Infinite, Timeout.Infinite);
            TcpClient tcp;
            lock (_lock) { tcp = _tcp; _tcp = null; _writer = null; _closes++; }
            if (tcp == null) return;
            tcp.Close();
            Raise(Status.Online, Status.Offline);
        }

        /// <summary>Both parts of a login are usually set one after the other, so the connection opens once, after the last.</summary>
        private static void Restart()
        {
            Close();
            if (_username != "") _open.Change(100, Timeout.Infinite);
        }

        private static void Open(object state)
        {
            int closes = _closes;
            string host = string.IsNullOrEmpty(Server) ? "127.0.0.1" : Server;
            int port = Port > 0 ? Port : LoopbackPort;
            TcpClient tcp = new TcpClient();
            try
            {
                tcp.Connect(host, port);
            }
            catch (SocketException e)
            {
                Trace("traceerrors", string.Format("ddfplus: no server at {0}:{1}: {2}", host, port, e.Message));
                return;
            }
            StreamWriter writer = new StreamWriter(tcp.GetStream()) { AutoFlush = true, NewLine = "\n" };
            lock (_lock)
            {
                // Closed again while connecting: this login is no longer wanted.
                if (closes != _closes) { tcp.Close(); return; }
                _tcp = tcp;
                _writer = writer;
                writer.WriteLine("LOGIN\t{0}\t{1}", _username, _password);
            }
            Trace("traceinfo", string.Format("ddfplus: connected to {0}:{1}", host, port));
            Raise(Status.Offline, Status.Online);
            SendSymbols();
            new Thread(() => Read(tcp)) { IsBackground = true }.Start();
        }

        /// <summary>Hands each line to every Client until the server or Close ends the connection.</summary>
        private static void Read(TcpClient tcp)
        {
            try
            {
                StreamReader reader = new StreamReader(tcp.GetStream());
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    string[] fields = line.Split('\t');
                    Client[] clients;
                    lock (_lock) clients = _clients.ToArray();
                    foreach (Client c in clients) c.Receive(fields);
                }
            }
            catch (IOException) { }
            catch (ObjectDisposedException) { }
            lock (_lock)
            {
                if (_tcp != tcp) return;
                _tcp = null;
                _writer = null;
            }
            tcp.Close();
            Raise(Status.Online, Status.Offline);
        }

        /// <summary>Sends the Clients' symbol lists, joined, as the connection's whole subscription set.</summary>
        internal static void SendSymbols()
        {
            lock (_lock)
            {
                if (_writer == null) return;
                List<string> lists = new List<string>();
                foreach (Client c in _clients) if (c.SymbolList != "") lists.Add(c.SymbolList);
                try { _writer.WriteLine("SYMBOLS\t{0}", string.Join(",", lists)); }
                catch (IOException) { }
            }
        }

        private static void Raise(Status previous, Status now)
        {
            StatusChange?.Invoke(null, new StatusChangeEventArgs { PreviousStatus = previous, NewStatus = now });
        }

        private static void Trace(string property, string text)
        {
            object on;
            if (Properties.TryGetValue(property, out on) && on is bool && (bool)on) Console.WriteLine(text);
        }
    }
}
