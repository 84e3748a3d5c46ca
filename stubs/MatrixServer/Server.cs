// Stand-in for a Matrix server, which can't be had here: a plain relay on 127.0.0.1. Each
// connection subscribes to names ('S'), drops them ('U') and publishes updates under a name ('P');
// every update is passed on unchanged to each connection subscribed to its name. Frames are those
// of stubs/MatrixNative/matrixnative.c: op (1 byte), service id (4), name length (4), payload
// length (4), name, payload. Usage: MatrixServer.exe [port], 7000 when not given.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace MatrixServer
{
    public class Server : IDisposable
    {
        private readonly TcpListener m_Listener;
        private readonly List<TcpClient> m_Connections = new List<TcpClient>();
        private bool m_Stopped;
        // Subscribed connections by name; also the lock that orders relays.
        private readonly Dictionary<string, HashSet<Stream>> m_Subscribers = new Dictionary<string, HashSet<Stream>>();

        /// <summary>Listens on 127.0.0.1:port (0 picks a free port, see Port).</summary>
        public Server(int port)
        {
            m_Listener = new TcpListener(IPAddress.Loopback, port);
            m_Listener.Start();
            new Thread(Accept) { IsBackground = true }.Start();
        }

        public int Port => ((IPEndPoint)m_Listener.LocalEndpoint).Port;

        private void Accept()
        {
            try
            {
                for (;;)
                {
                    TcpClient connection = m_Listener.AcceptTcpClient();
                    lock (m_Connections)
                    {
                        if (m_Stopped)
                        {
                            connection.Close();
                            return;
                        }
                        m_Connections.Add(connection);
                    }
                    new Thread(() => Serve(connection)) { IsBackground = true }.Start();
                }
            }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
        }

        private void Serve(TcpClient connection)
        {
            Stream stream = connection.GetStream();
            BinaryReader reader = new BinaryReader(stream);
            try
            {
                for (;;)
                {
                    byte[] head = reader.ReadBytes(13);
                    if (head.Length < 13)
                        break;
                    byte[] name = reader.ReadBytes(BitConverter.ToInt32(head, 5));
                    byte[] payload = reader.ReadBytes(BitConverter.ToInt32(head, 9));
                    string key = Encoding.UTF8.GetString(name);
                    lock (m_Subscribers)
                    {
                        HashSet<Stream> subscribers;
                        if (!m_Subscribers.TryGetValue(key, out subscribers))
                            m_Subscribers[key] = subscribers = new HashSet<Stream>();
                        if (head[0] == 'S')
                            subscribers.Add(stream);
                        else if (head[0] == 'U')
                            subscribers.Remove(stream);
                        else if (head[0] == 'P')
                            foreach (Stream subscriber in subscribers)
                                Relay(subscriber, head, name, payload);
                    }
                }
            }
            catch (IOException) { }
            catch (ObjectDisposedException) { }
            finally
            {
                lock (m_Subscribers)
                    foreach (HashSet<Stream> subscribers in m_Subscribers.Values)
                        subscribers.Remove(stream);
                connection.Close();
            }
        }

        private static void Relay(Stream subscriber, byte[] head, byte[] name, byte[] payload)
        {
            try
            {
                subscriber.Write(head, 0, head.Length);
                subscriber.Write(name, 0, name.Length);
                subscriber.Write(payload, 0, payload.Length);
            }
            catch (IOException) { }
            catch (ObjectDisposedException) { }
        }

        /// <summary>Stops listening and drops every connection.</summary>
        public void Dispose()
        {
            lock (m_Connections)
            {
                m_Stopped = true;
                foreach (TcpClient connection in m_Connections)
                    connection.Close();
            }
            m_Listener.Stop();
        }

        public static void Main(string[] args)
        {
            using (Server server = new Server(args.Length > 0 ? int.Parse(args[0]) : 7000))
            {
                Console.WriteLine("Matrix stand-in server on 127.0.0.1:{0}", server.Port);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
