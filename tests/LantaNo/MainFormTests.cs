/*
 * Checks MainForm's own behaviour through the shared LantaNoFixture. It covers the settings grid
 * and the windows opened from the menu, handshake registration of UDP receivers, and the silence
 * on commands for inactive or unknown feeds. It also covers the answer to a repeated CONNECT,
 * forwarding of log lines, and shutdown of a separately started process. Controls are reached by
 * field name and touched only inside OnForm. Each test listens on its own fixed Peer port, so one
 * test's packets are not matched by another.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LantaNo;
using Tests.GarvaNor;
using Xunit;

namespace Tests.LantaNo
{
    [Collection("LantaNo")]
    public class MainFormTests
    {
        private readonly LantaNoFixture _lanta;

        public MainFormTests(LantaNoFixture ALanta)
        {
            _lanta = ALanta;
        }

        private string[] GridNames()
        {
            // Reads the first cell of every settings row on the UI thread, which is where the grid
            // keeps each setting's name.
            return _lanta.OnForm(() => _lanta.Field<DataGridView>("grdSettings").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value).ToArray());
        }

        [Fact]
        public void WindowShowsItsGridAndOpensItsWindowsFromTheMenu()
        {
            // The grid must begin with these four rows in this order, and the Path row must have a
            // value.
            Assert.Equal(new[] { "Path", "Version", "Now", "Feeds" }, GridNames().Take(4));
            Assert.NotNull(_lanta.OnForm(() => _lanta.Field<DataGridView>("grdSettings").Rows[0].Cells[1].Value));

            foreach (string item in new[] { "menuLog", "mnuUdpSender", "mnuUdpListener" })
            {
                // The lambda returns 0 only because OnForm takes a function with a result.
                _lanta.OnForm(() => { _lanta.Field<ToolStripMenuItem>(item).PerformClick(); return 0; });
            }
            Assert.True(_lanta.OnForm(() => MainForm.Log.Visible));
            Assert.True(_lanta.OnForm(() => Application.OpenForms.Cast<Form>().Any(f => f.Text == "UDP Sender" && f.Visible)));
            Assert.True(_lanta.OnForm(() => Application.OpenForms.Cast<Form>().Any(f => f.Text == "UDP Listener" && f.Visible)));
        }

        [Fact]
        public void HandshakeRegistersReceiversThatGetTheFeedQueue()
        {
            // Ensign10's handshake carries no port and is received on 4456, where the Peer
            // XOR-decodes what it gets. Other names port 47011 explicitly.
            using (Peer ensign = new Peer(4456) { XorDecode = true })
            using (Peer other = new Peer(47011))
            {
                _lanta.Command("type=handshake", "name=Ensign10");
                _lanta.Command("type=handshake", "name=Other", "port=47011");
                // The condition is never true, so this only gives both handshakes time to register
                // before the packet is queued.
                LantaNoFixture.WaitFor(() => false, 1000);

                // The packet is queued directly, without any feed. Both registered receivers must
                // still get it.
                MainForm.QueueFeed.Enqueue("Feed=Test|Type=Feed|Symbol=ES");
                Assert.NotNull(ensign.WaitFor(3000, "Feed=Test|Type=Feed|Symbol=ES"));
                Assert.NotNull(other.WaitFor(3000, "Feed=Test|Type=Feed|Symbol=ES"));
            }
        }

        [Fact]
        public void CommandsForAFeedThatIsNotActiveChangeNothing()
        {
            using (Peer peer = new Peer(47012))
            {
                _lanta.Command("type=handshake", "name=Idle", "port=47012");
                _lanta.Command("type=subscribe", "feed=Polygon", "symbol=KO");
                _lanta.Command("type=disconnect", "feed=Polygon");
                _lanta.Command("type=bogus", "feed=Polygon");
                _lanta.Command("type=connect", "feed=NoSuchFeed");
                // None of these commands may produce any packet with Feed= within two seconds, and
                // no Polygon row may appear in the grid.
                Assert.Null(peer.WaitFor(2000, "Feed="));
                Assert.DoesNotContain("Polygon", GridNames());
            }
        }

        [Fact]
        public void ConnectForAnActiveFeedAnswersAlreadyConnected()
        {
            using (Peer peer = new Peer(47013))
            {
                _lanta.Command("type=handshake", "name=Twice", "port=47013");
                // No server is started on 47299 here, so the first wait accepts any State packet,
                // whatever its message. The feed only needs to become active for the second
                // CONNECT to answer Already Connected.
                _lanta.Command("type=connect", "feed=Tradovate", "name=Twice", "port=47013", "tokenurl=http://127.0.0.1:47299/v1/auth/accesstokenrequest", "mdurl=ws://127.0.0.1:47299/v1/websocket");
                Assert.NotNull(peer.WaitFor(5000, "Feed=Tradovate", "Type=State"));
                _lanta.Command("type=connect", "feed=Tradovate", "name=Twice", "port=47013");
                Assert.NotNull(peer.WaitFor(5000, "Feed=Tradovate|Type=State", "Message=Connected|Body=Already Connected. Not doing anything."));
                _lanta.Command("type=disconnect", "feed=Tradovate");
                Assert.True(LantaNoFixture.WaitFor(() => !_lanta.OnForm(() => _lanta.Field<SSFeedManager>("_feedManager").ActiveVendors.Any()), 5000));
            }
        }

        [Fact]
        public void LogLinesReachTheLogListener()
        {
            using (Peer listener = new Peer(4444))
            {
                _lanta.Command("type=unknowntype", "feed=Gain");
                // The unknown command type makes ProcessSoftwareQueue log a line, which the
                // listener on 4444 receives as JSON naming its sender and application.
                Assert.NotNull(listener.WaitFor(3000, "\"Sender\":\"LantaNo.MainForm.ProcessSoftwareQueue\"", "\"Application\":\"LantaNo\""));
            }
        }

        [Fact]
        public void ShutdownClosesTheProgramWithoutItsDialogs()
        {
            // The process runs in its own temporary directory, whose IniFiles/UDPListener.ini sets
            // port 47455 so the test knows where to send the command.
            string directory = Path.Combine(Path.GetTempPath(), "lantano-shutdown");
            Directory.CreateDirectory(Path.Combine(directory, "IniFiles"));
            File.WriteAllText(Path.Combine(directory, "IniFiles", "UDPListener.ini"), "Port=47455\r\n");
            ProcessStartInfo info = new ProcessStartInfo("mono", typeof(MainForm).Assembly.Location) { WorkingDirectory = directory, UseShellExecute = false };
            using (Process process = Process.Start(info))
            {
                // Six seconds let the new process start and open its listener before the command
                // is sent.
                System.Threading.Thread.Sleep(6000);
                using (System.Net.Sockets.UdpClient client = new System.Net.Sockets.UdpClient())
                {
                    byte[] data = System.Text.Encoding.ASCII.GetBytes("type=shutdown");
                    client.Send(data, data.Length, "127.0.0.1", 47455);
                }
                bool exited = process.WaitForExit(15000);
                // The process is killed before the assertion, so a failed shutdown does not leave
                // it running after the test.
                if (!exited) process.Kill();
                Assert.True(exited);
            }
        }
    }
}
