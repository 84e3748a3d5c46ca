/*
 * Runs the TraderBytes feed in two parts. Connect and subscribe go against a local ddfplus server
 * on its default port, whose packets reach the Peer as its CRLF-separated fields. HISTORY goes
 * against a local history server on 47610 that aggregates fed ticks into bars or answers with a
 * status code when a symbol has none. Every test disconnects at the end and waits for the
 * Disconnected message.
 */
using System;
using System.IO;
using Xunit;

namespace Tests.LantaNo
{
    /// <summary>
    /// TraderBytes through LantaNo: 005's SSFeed against the stand-in ddfplus server on its
    /// default port, and HISTORY against the stand-in Barchart history server.
    /// </summary>
    [Collection("LantaNo")]
    public class TraderBytesTests
    {
        private readonly LantaNoFixture _lanta;

        public TraderBytesTests(LantaNoFixture ALanta)
        {
            _lanta = ALanta;
        }

        [Fact]
        public void ConnectAndSubscribeGivePackets()
        {
            // The server is started on its default port, with its log discarded.
            using (ddfplusServer.Server server = new ddfplusServer.Server { Log = TextWriter.Null })
            using (Peer peer = new Peer(47620))
            {
                server.Start();
                server.Feed("ESZ5", 4501.5, 3, "CME");
                _lanta.Command("type=connect", "feed=TraderBytes", "name=TraderBytesTest", "port=47620", "username=demo", "password=secret");
                Assert.NotNull(peer.WaitFor(5000, "Feed=TraderBytes|Type=State", "Message=Connected"));
                // After the Connected state, a second packet must report the login under the user
                // name sent.
                Assert.NotNull(peer.WaitFor(5000, "~=3|M=logged in as demo"));

                _lanta.Command("type=subscribe", "feed=TraderBytes", "symbol=ESZ5");
                // The ESZ5 tick fed before connecting comes back as one packet in which O, H, L
                // and C all equal 4501.5 and V and T equal 3.
                Assert.NotNull(peer.WaitFor(5000, "S=ESZ5\r\nE=CME\r\n~=6\r\nO=4501.5\r\nH=4501.5\r\nL=4501.5\r\nC=4501.5\r\nV=3\r\nT=3\r\n"));

                _lanta.Command("type=disconnect", "feed=TraderBytes");
                Assert.NotNull(peer.WaitFor(5000, "~=0|M=Changed from Online to Offline"));
            }
        }

        [Fact]
        public void ARefusedLoginGivesErrorAndNoConnected()
        {
            using (ddfplusServer.Server server = new ddfplusServer.Server { Log = TextWriter.Null })
            using (Peer peer = new Peer(47622))
            {
                server.Start();
                // The empty password is what makes this login fail.
                _lanta.Command("type=connect", "feed=TraderBytes", "name=TraderBytesRefused", "port=47622", "username=demo", "password=");
                Assert.NotNull(peer.WaitFor(5000, "Feed=TraderBytes|Type=State", "Message=Error"));
                Assert.Null(peer.WaitFor(500, "Feed=TraderBytes|Type=State", "Message=Connected"));
                _lanta.Command("type=disconnect", "feed=TraderBytes");
                Assert.NotNull(peer.WaitFor(5000, "Message=Disconnected"));
            }
        }

        [Fact]
        public void HistoryWritesTheFileAndItsNoticeOrTheStatusWhenThereAreNoBars()
        {
            using (BarchartHistoryServer.Server server = new BarchartHistoryServer.Server(47610) { Log = TextWriter.Null })
            using (Peer peer = new Peer(47621))
            {
                server.Start();
                server.Feed("ESZ5", 4500.25, 2, new DateTime(2025, 12, 1, 9, 31, 10));
                server.Feed("ESZ5", 4502, 1, new DateTime(2025, 12, 1, 9, 33, 0));
                server.Feed("ESZ5", 4499.5, 4, new DateTime(2025, 12, 1, 9, 36, 30));
                // This CONNECT has no user name or password, because HISTORY takes its API key and
                // URL with each command.
                _lanta.Command("type=connect", "feed=TraderBytes", "name=TraderBytesHistory", "port=47621");
                string url = "url=http://127.0.0.1:47610/getHistory.json";
                try
                {
                    _lanta.Command("type=history", "feed=TraderBytes", "symbol=ESZ5", "interval=5", "startDate=20251201", "apiKey=key", url);
                    string notice = peer.WaitFor(5000, "Feed=TraderBytes|Symbol=ESZ5|Interval=5|Filename=");
                    Assert.NotNull(notice);
                    string filename = notice.Substring(notice.IndexOf("Filename=") + 9);
                    // With interval 5, the ticks at 09:31:10 and 09:33:00 fall in the 09:30 bar:
                    // open 4500.25, high 4502, low 4500.25, close 4502 and volume 2 + 1 = 3. The
                    // 09:36:30 tick alone makes the 09:35 bar, with volume 4.
                    Assert.Equal("4500.25|4502|4500.25|4502|3|2025-12-01 09:30:00|2025-12-01 09:30:00|\r\n" +
                        "4499.5|4499.5|4499.5|4499.5|4|2025-12-01 09:35:00|2025-12-01 09:35:00|\r\n", File.ReadAllText(filename));
                    File.Delete(filename);

                    // No ticks were fed for NQZ5, so instead of a file notice the feed reports the
                    // server's 204 result.
                    _lanta.Command("type=history", "feed=TraderBytes", "symbol=NQZ5", "interval=D", "startDate=20251201", "apiKey=key", url);
                    Assert.NotNull(peer.WaitFor(5000, "Feed=TraderBytes|Message=BarChart History Refresh Result: code: 204"));
                }
                finally
                {
                    // The disconnect sits in finally, so the feed is released even when an
                    // assertion above fails.
                    _lanta.Command("type=disconnect", "feed=TraderBytes");
                    Assert.NotNull(peer.WaitFor(5000, "Message=Disconnected"));
                }
            }
        }
    }
}
