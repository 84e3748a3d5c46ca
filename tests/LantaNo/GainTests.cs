/*
 * Drives the running LantaNo form through its UDP command port against a GainServer that takes
 * user trader with password secret. Answers are read through a Peer bound to a port of the test's
 * own. One server, from GainServerFixture, serves every test of the class, and each test uses its
 * own symbol and port. A test connects and waits for the Connected state before subscribe or
 * history, then disconnects so the session count returns to zero. FeedUntil and HistoryLines are
 * public and static and are also used by IGTests.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Tests.GarvaNor;
using Xunit;

namespace Tests.LantaNo
{
    /// <summary>
    /// One GainServer for the whole class, disposed by xUnit after the class's last test.
    /// </summary>
    public class GainServerFixture : IDisposable
    {
        public readonly GainServer.GainServer Server = new GainServer.GainServer("trader", "secret");

        public void Dispose()
        {
            Server.Dispose();
        }
    }

    /// <summary>
    /// The Gain feed (and Cannon, Ironbeam) through LantaNo, against the Gain stand-in on 127.0.0.1:9210.
    /// </summary>
    [Collection("LantaNo")]
    public class GainTests : IClassFixture<GainServerFixture>
    {
        private readonly LantaNoFixture _lanta;
        private readonly GainServer.GainServer _server;

        public GainTests(LantaNoFixture ALanta, GainServerFixture AServer)
        {
            _lanta = ALanta;
            _server = AServer.Server;
        }

        /// <summary>
        /// The Peer is bound before the connect command goes out, so the first state packets do not
        /// reach a closed port and get lost.
        /// </summary>
        private Peer Connect(string AFeed, int APort, string APassword = "secret")
        {
            Peer peer = new Peer(APort);
            Command(AFeed, APort, APassword);
            return peer;
        }

        private void Command(string AFeed, int APort, string APassword = "secret")
        {
            // The port both names the connection, as in Gain47120, and sets where LantaNo sends
            // its packets.
            _lanta.Command("type=connect", "feed=" + AFeed, "name=Gain" + APort, "port=" + APort, "url=127.0.0.1", "username=trader", "password=" + APassword, "uuid=u1");
        }

        /// <summary>
        /// Feeds the trade until a packet holding the parts arrives (the lookup and subscription
        /// travel on their own), and gives the packet back.
        /// </summary>
        public static string FeedUntil(Peer APeer, Action AFeed, params string[] AParts)
        {
            // Up to 30 rounds of feeding and then waiting 300 ms, about 9 s in all; the trade is
            // fed again each round because one fed before the subscription is live yields no
            // packet. On null, the callers' assertions fail.
            for (int i = 0; i < 30; i++)
            {
                AFeed();
                string packet = APeer.WaitFor(300, AParts);
                if (packet != null) return packet;
            }
            return null;
        }

        public static string[] HistoryLines(string ANotice)
        {
            // The notice is split on |, and Single throws unless exactly one field starts with
            // Filename=; Substring(9) drops that nine-character prefix. The file is deleted once
            // it has been read.
            string file = ANotice.Split('|').Single(f => f.StartsWith("Filename=")).Substring(9);
            string[] lines = File.ReadAllLines(file);
            File.Delete(file);
            return lines;
        }

        [Fact]
        public void ConnectSendsItsStatesAndDisconnectEndsTheSession()
        {
            using (Peer peer = Connect("Gain", 47120))
            {
                Assert.NotNull(peer.WaitFor(5000, "Feed=Gain|Type=State", "Message=Connecting"));
                Assert.NotNull(peer.WaitFor(5000, "Feed=Gain|Type=State", "Message=Connected|Body=Aggregate_LoginCompleted"));
                // Sessions counts the server's open logins: one after connect, and back to zero
                // after disconnect.
                Assert.Equal(1, _server.Sessions);

                _lanta.Command("type=disconnect", "feed=Gain");
                Assert.NotNull(peer.WaitFor(5000, "Feed=Gain|Type=State", "Message=Disconnected|Body=Disconnect"));
                Assert.True(LantaNoFixture.WaitFor(() => _server.Sessions == 0, 3000));
            }
        }

        [Fact]
        public void SubscribeGivesDataPacketsForThePricesTheServerSends()
        {
            // The minute-old tick with last 1800.5 sets Open and Low in the packet checked below;
            // the later tick with last 1801.5 sets High and Last, and supplies Bid 1801 and Ask
            // 1802.
            _server.Feed("GCZ20", 1800.25, 1800.75, 1800.5, 1, DateTime.UtcNow.AddMinutes(-1));
            using (Peer peer = Connect("Gain", 47121))
            {
                Assert.NotNull(peer.WaitFor(5000, "Message=Connected"));
                // Subscribing by the root GC yields packets for the contract GCZ20.
                _lanta.Command("type=subscribe", "feed=Gain", "symbol=GC");
                string packet = FeedUntil(peer, () => _server.Feed("GCZ20", 1801, 1802, 1801.5, 2, DateTime.UtcNow), "Feed=Gain|Type=Feed|Caller=PriceTick|Symbol=GCZ20");
                Assert.Contains("|Open=1800.5|High=1801.5|Low=1800.5|Last=1801.5|Bid=1801|Ask=1802|LastSize=2|", packet);
                _lanta.Command("type=disconnect", "feed=Gain");
                Assert.NotNull(peer.WaitFor(5000, "Message=Disconnected"));
            }
        }

        [Fact]
        public void HistoryWritesTheFileAndSendsItsNotice()
        {
            _server.Feed("HGZ20", 3.05, 3.15, 3.1, 2, DateTime.UtcNow.AddMinutes(-30));
            _server.Feed("HGZ20", 3.15, 3.25, 3.2, 4, DateTime.UtcNow.AddMinutes(-10));
            using (Peer peer = Connect("Gain", 47122))
            {
                Assert.NotNull(peer.WaitFor(5000, "Message=Connected"));
                _lanta.Command("type=subscribe", "feed=Gain", "symbol=HGZ20");
                Assert.NotNull(FeedUntil(peer, () => _server.Feed("HGZ20", 3.3, 3.4, 3.35, 1, DateTime.UtcNow), "Symbol=HGZ20"));

                // A symbol without a contract gets no file, and its refresh does not take the next one's bars.
                _lanta.Command("type=history", "feed=Gain", "symbol=XXZ99", "interval=5");
                // The XXZ99 request goes first, yet the HGZ20 file must hold only HGZ20 bars, and
                // XXZ99 must get no notice within a second.
                _lanta.Command("type=history", "feed=Gain", "symbol=HGZ20", "interval=5");
                string[] lines = HistoryLines(peer.WaitFor(5000, "Feed=Gain|Symbol=HGZ20|Interval=5|Filename="));
                Assert.Null(peer.WaitFor(1000, "Symbol=XXZ99|Interval=5|Filename="));
                // Each bar line starts open|high|low|close|volume, all four prices equal for a
                // single tick: 3.1 with volume 2, then 3.2 with volume 4, then the feed rounds.
                Assert.True(lines.Length >= 3);
                Assert.StartsWith("3.1|3.1|3.1|3.1|2|", lines[0]);
                Assert.StartsWith("3.2|3.2|3.2|3.2|4|", lines[1]);
                _lanta.Command("type=disconnect", "feed=Gain");
                Assert.NotNull(peer.WaitFor(5000, "Message=Disconnected"));
            }
        }

        [Fact]
        public void DailyHistoryGivesOneLinePerDayFed()
        {
            // Ticks two days ago, one day ago and today give exactly three lines for interval D.
            _server.Feed("SIZ20", 24, 24.1, 24.05, 1, DateTime.UtcNow.AddDays(-2));
            _server.Feed("SIZ20", 25, 25.1, 25.05, 2, DateTime.UtcNow.AddDays(-1));
            using (Peer peer = Connect("Gain", 47126))
            {
                Assert.NotNull(peer.WaitFor(5000, "Message=Connected"));
                _lanta.Command("type=subscribe", "feed=Gain", "symbol=SIZ20");
                Assert.NotNull(FeedUntil(peer, () => _server.Feed("SIZ20", 26, 26.1, 26.05, 3, DateTime.UtcNow), "Symbol=SIZ20"));

                _lanta.Command("type=history", "feed=Gain", "symbol=SIZ20", "interval=D");
                string[] lines = HistoryLines(peer.WaitFor(5000, "Feed=Gain|Symbol=SIZ20|Interval=D|Filename="));
                Assert.Equal(3, lines.Length);
                Assert.StartsWith("24.05|24.05|24.05|24.05|1|", lines[0]);
                Assert.StartsWith("25.05|25.05|25.05|25.05|2|", lines[1]);
                _lanta.Command("type=disconnect", "feed=Gain");
                Assert.NotNull(peer.WaitFor(5000, "Message=Disconnected"));
            }
        }

        [Fact]
        public void CannonAndIronbeamRunAsGainEachInItsOwnRow()
        {
            // Cannon and Ironbeam connect with the same Peer port and credentials, so the server
            // must count two sessions and grdSettings must show both rows Connected.
            _server.Feed("ZBZ20", 170, 170.5, 170.25, 1, DateTime.UtcNow.AddMinutes(-20));
            using (Peer peer = Connect("Cannon", 47123))
            {
                Command("Ironbeam", 47123);
                Assert.True(LantaNoFixture.WaitFor(() => _server.Sessions == 2, 5000));
                // The grid is read on the form's thread through OnForm; column 0 holds the feed
                // name and column 1 its state.
                Assert.True(LantaNoFixture.WaitFor(() => _lanta.OnForm(() => _lanta.Field<DataGridView>("grdSettings").Rows.Cast<DataGridViewRow>()
                    .Count(r => new[] { "Cannon", "Ironbeam" }.Contains((string)r.Cells[0].Value) && (string)r.Cells[1].Value == "Connected")) == 2, 5000));

                _lanta.Command("type=subscribe", "feed=Cannon", "symbol=ZBZ20");
                Assert.NotNull(FeedUntil(peer, () => _server.Feed("ZBZ20", 171, 171.5, 171.25, 1, DateTime.UtcNow), "Type=Feed|Caller=PriceTick|Symbol=ZBZ20"));
                _lanta.Command("type=subscribe", "feed=Ironbeam", "symbol=ZBZ20");
                // The Ironbeam subscription gets a second before its history request; the notice
                // still reads Feed=Gain, and the first bar is the 170.25 tick fed before
                // connecting.
                Thread.Sleep(1000);
                _lanta.Command("type=history", "feed=Ironbeam", "symbol=ZBZ20", "interval=15");
                Assert.StartsWith("170.25|", HistoryLines(peer.WaitFor(5000, "Feed=Gain|Symbol=ZBZ20|Interval=15|Filename="))[0]);

                _lanta.Command("type=disconnect", "feed=Cannon");
                _lanta.Command("type=disconnect", "feed=Ironbeam");
                Assert.True(LantaNoFixture.WaitFor(() => _server.Sessions == 0, 5000));
            }
        }

        [Fact]
        public void RefusedLoginSetsError()
        {
            // The wrong password gives an Error state with Aggregate_LoginFailed, and no Connected
            // may follow within half a second.
            using (Peer peer = Connect("Gain", 47125, "wrong"))
            {
                Assert.NotNull(peer.WaitFor(5000, "Feed=Gain|Type=State", "Message=Error|Body=Aggregate_LoginFailed"));
                Assert.Null(peer.WaitFor(500, "Message=Connected"));
                _lanta.Command("type=disconnect", "feed=Gain");
                // After disconnect, the private _feedManager of MainForm, read through reflection,
                // must list no active vendor of type Gain.
                Assert.True(LantaNoFixture.WaitFor(() => _lanta.Field<global::LantaNo.SSFeedManager>("_feedManager").ActiveVendors.Count(v => v.Vendor == SSEnums.Vendors.Gain) == 0, 3000));
            }
        }
    }
}
