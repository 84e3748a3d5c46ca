// Stand-in for Lightstreamer.DotNet.Client, the streaming client IG uses, which no registry
// serves: only the members that 007_LantaNo's IG classes call. It talks to a push server (the one
// in stubs/IGServer on 127.0.0.1) over TCP in tab-separated lines: a login, the tables it
// subscribes, and the updates, which a reader thread hands to each table's listener.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Threading;

namespace Lightstreamer.DotNet.Client
{
    public class ConnectionInfo
    {
        public string User { get; set; }
        public string Password { get; set; }
        public string Adapter { get; set; }
        public string PushServerUrl { get; set; }
    }

    /// <summary>
    /// Lightstreamer's IConnectionListener declares callbacks such as OnConnectionEstablished,
    /// OnSessionStarted and OnClose. This one is empty, and OpenConnection never calls the listener
    /// it is given.
    /// </summary>
    public interface IConnectionListener
    {
    }

    public interface IUpdateInfo
    {
        string GetNewValue(string fieldName);
    }

    public interface IHandyTableListener
    {
        void OnUpdate(int itemPos, string itemName, IUpdateInfo update);
        void OnRawUpdatesLost(int itemPos, string itemName, int lostUpdates);
        void OnSnapshotEnd(int itemPos, string itemName);
        void OnUnsubscr(int itemPos, string itemName);
        void OnUnsubscrAll();
    }

    public class ExtendedTableInfo
    {
        internal readonly string[] Items, Fields;
        internal readonly string Mode;
        internal readonly bool Snapshot;

        public ExtendedTableInfo(string[] items, string mode, string[] fields, bool snapshot)
        {
            Items = items;
            Mode = mode;
            Fields = fields;
            Snapshot = snapshot;
        }
    }

    public class SubscribedTableKey
    {
        internal int Number;
        public override string ToString() { return Number.ToString(); }
    }

    public class LSClient
    {
        private TcpClient _tcp;
        private StreamWriter _writer;
        private readonly Dictionary<int, IHandyTableListener> _tables = new Dictionary<int, IHandyTableListener>();

        /// <summary>
        /// Connects to the push server and logs in; throws when the server refuses the login.
        /// </summary>
        public void OpenConnection(ConnectionInfo info, IConnectionListener listener)
        {
            CloseConnection();
            Uri uri = new Uri(info.PushServerUrl);
            TcpClient tcp = new TcpClient(uri.Host, uri.Port);
            StreamReader reader = new StreamReader(tcp.GetStream());
            _writer = new StreamWriter(tcp.GetStream()) { AutoFlush = true, NewLine = "\n" };
            _writer.WriteLine(string.Join("\t", "CONNECT", info.User, info.Password, info.Adapter));
            string[] answer = (reader.ReadLine() ?? "ERROR\tConnection closed").Split('\t');
            if (answer[0] != "OK")
            {
                tcp.Close();
                throw new IOException("Push server refused the connection: " + answer[1]);
            }
            _tcp = tcp;
            new Thread(() => Read(reader)) { IsBackground = true }.Start();
        }

        /// <summary>
        /// "U table itemPos itemName FIELD=value ..." lines go to the table's listener.
        /// </summary>
        private void Read(StreamReader reader)
        {
            try
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    string[] f = line.Split('\t');
                    IHandyTableListener listener = null;
                    if (f[0] == "U") lock (_tables) _tables.TryGetValue(int.Parse(f[1]), out listener);
                    if (listener == null) continue;
                    Dictionary<string, string> values = new Dictionary<string, string>();
                    for (int i = 4; i < f.Length; i++) values[f[i].Substring(0, f[i].IndexOf('='))] = f[i].Substring(f[i].IndexOf('=') + 1);
                    listener.OnUpdate(int.Parse(f[2]), f[3], new UpdateInfo(values));
                }
            }
            catch (IOException) { }
            catch (ObjectDisposedException) { }
        }

        /// <summary>
        /// The real client returns one key per item from SubscribeItems, and this one returns a
        /// single key for the whole table. It delivers no snapshot, so OnSnapshotEnd,
        /// OnRawUpdatesLost and OnUnsubscr are never called.
        /// </summary>
        public SubscribedTableKey[] SubscribeItems(ExtendedTableInfo table, IHandyTableListener listener)
        {
            if (_tcp == null) throw new InvalidOperationException("Not connected");
            SubscribedTableKey key = new SubscribedTableKey();
            lock (_tables)
            {
                key.Number = _tables.Count + 1;
                _tables[key.Number] = listener;
            }
            _writer.WriteLine(string.Join("\t", "SUBSCRIBE", key.Number, table.Mode, string.Join(",", table.Items), string.Join(",", table.Fields), table.Snapshot));
            return new[] { key };
        }

        public void CloseConnection()
        {
            if (_tcp != null) _tcp.Close();
            _tcp = null;
            lock (_tables) _tables.Clear();
        }

        private class UpdateInfo : IUpdateInfo
        {
            private readonly Dictionary<string, string> _values;

            public UpdateInfo(Dictionary<string, string> values)
            {
                _values = values;
            }

            public string GetNewValue(string fieldName)
            {
                string value;
                return _values.TryGetValue(fieldName, out value) ? value : null;
            }
        }
    }
}
