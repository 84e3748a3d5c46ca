/*
 * Exercises three network classes over loopback: SSUdpClient sends one message to each registered
 * target, XCrypt-encoded for the target named Ensign10 and as plain ASCII for the others;
 * SSUdpListener puts each received datagram into an SSQueue; and SSClientConnection reads JSON
 * lines from a TCP socket into a queue, adding the sender's address and port. WaitFor pumps the
 * Windows Forms message queue while it polls.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using GarvaNor;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Tests.GarvaNor
{
    public class NetworkTests
    {
        /// <summary>
        /// Application.DoEvents runs before each check, so work posted to this thread's message
        /// loop can run while the test waits.
        /// </summary>
        internal static bool WaitFor(Func<bool> ACondition, int AMilliseconds = 5000)
        {
            return Tests.LantaNo.LantaNoFixture.WaitFor(() => { System.Windows.Forms.Application.DoEvents(); return ACondition(); }, AMilliseconds);
        }

        [Fact]
        public void UdpClientSendsXoredToEnsignAndPlainToOthers()
        {
            // Port 0 makes the OS pick a free port; the port it picked is read back when the
            // targets are registered.
            using (UdpClient ensign = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            using (UdpClient roadMap = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                // A 3 s receive timeout makes a missing datagram throw and fail the test instead
                // of hanging it.
                ensign.Client.ReceiveTimeout = roadMap.Client.ReceiveTimeout = 3000;
                SSUdpClient client = new SSUdpClient();
                client.AddResave("127.0.0.1", ((IPEndPoint)ensign.Client.LocalEndPoint).Port.ToString(), "Ensign10");
                client.AddResave("127.0.0.1", ((IPEndPoint)roadMap.Client.LocalEndPoint).Port.ToString(), "RoadMap");
                // A target on port 0 is added as well; the test only requires that the other two
                // still receive the message.
                client.AddResave("127.0.0.1", "0", "Nobody");
                client.Initialize();

                client.Send("X=4,S=ES");

                IPEndPoint from = null;
                // The Ensign10 copy has to be decoded with XCrypt, while the RoadMap copy is read
                // as plain ASCII.
                Assert.Equal("X=4,S=ES", SSLibrary.XCrypt(ensign.Receive(ref from)));
                Assert.Equal("X=4,S=ES", Encoding.ASCII.GetString(roadMap.Receive(ref from)));
                client.Disconnect();
                // No assertion follows, so this passes only if Send after Disconnect returns
                // without throwing.
                client.Send("after disconnect");
            }
        }

        [Fact]
        public void UdpListenerQueuesTheCommandItReceives()
        {
            SSQueue queue = new SSQueue("Software");
            SSUdpListener listener = new SSUdpListener(47455, queue, new SSLog("Test"));
            try
            {
                using (UdpClient sender = new UdpClient())
                {
                    byte[] data = Encoding.ASCII.GetBytes("type=handshake\r\nname=Ensign10");
                    // The datagram is sent again on every poll, so a copy sent before the listener
                    // is ready does not fail the test; later copies may still be in the queue.
                    Assert.True(WaitFor(() => { sender.Send(data, data.Length, "127.0.0.1", 47455); return queue.Count() > 0; }));
                }
                Assert.Equal("type=handshake\r\nname=Ensign10", queue.Dequeue());

                // A port past 65535 is logged as refused and the process lives on.
                SSLog log = new SSLog("Test");
                bool refused = false;
                // The |= keeps the flag set once any Exception log event has arrived.
                log.LogEvent += (s, p) => refused |= p.Type == SSLibrary.LogType.Exception;
                // 70000 lies outside the valid UDP port range (0 to 65535).
                new SSUdpListener(70000, queue, log);
                Assert.True(WaitFor(() => refused));
            }
            finally
            {
                listener.Disconnect();
            }
        }

        [Fact]
        public void ClientConnectionQueuesJsonLinesTaggedWithTheSender()
        {
            TcpListener server = new TcpListener(IPAddress.Loopback, 0);
            server.Start();
            try
            {
                using (TcpClient client = new TcpClient())
                {
                    client.Connect(IPAddress.Loopback, ((IPEndPoint)server.LocalEndpoint).Port);
                    SSClientConnection connection = new SSClientConnection(server.AcceptTcpClient(), new SSLog("Test"));
                    SSQueue queue = new SSQueue("Clients");

                    StreamWriter writer = new StreamWriter(client.GetStream()) { AutoFlush = true };
                    writer.WriteLine("{\"Account\":\"A1\",\"Command\":\"Login\"}");
                    writer.WriteLine("{\"Account\":\"B2\"}");
                    // Shutting down the send side gives the server end end-of-stream, which lets
                    // Process return; the 5 s Wait limits how long the test waits for that.
                    client.Client.Shutdown(SocketShutdown.Send);
                    Assert.True(System.Threading.Tasks.Task.Run(() => connection.Process(queue)).Wait(5000));

                    JObject first = JObject.Parse(queue.Dequeue());
                    Assert.Equal("Login", (string)first["Command"]);
                    Assert.Equal("127.0.0.1", (string)first["RemoteAddress"]);
                    // RemotePort must equal the client socket's own local port, the sender as seen
                    // by the server.
                    Assert.Equal(((IPEndPoint)client.Client.LocalEndPoint).Port, (int)first["RemotePort"]);
                    // One item remains after the first Dequeue, so both lines were queued, and
                    // Account is still A1 although the second line names B2.
                    Assert.Equal(1, queue.Count());
                    Assert.Equal("A1", connection.Account);
                }
            }
            finally
            {
                server.Stop();
            }
        }
    }
}
