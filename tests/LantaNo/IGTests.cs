/*
 * Tests the IG and UK feeds through the running LantaNo form against an IGServer with HTTP on
 * 47110 for login and history, push on 47111. The server accepts user trader, password secret and
 * key key1. Connect binds the Peer first and then sends a connect command with those URLs.
 * Disconnect waits until the server counts no open streams, so no test leaves one behind. Symbols
 * are given as epic=name, and data packets carry the name as Symbol with the epic alongside.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Tests.GarvaNor;
using Xunit;

namespace Tests.LantaNo
{
    public class IGServerFixture : IDisposable
    {
        public readonly IGServer.IGServer Server = new IGServer.IGServer(47110, 47111, "trader", "secret", "key1");

        public void Dispose()
        {
            Server.Dispose();
        }
    }

    /// <summary>
    /// The IG feed (and UK) through LantaNo, against the IG stand-in: REST on 127.0.0.1:47110, push on 47111.
    /// </summary>
    [Collection("LantaNo")]
    public class IGTests : IClassFixture<IGServerFixture>
    {
        private readonly LantaNoFixture _lanta;
        private readonly IGServer.IGServer _server;

        public IGTests(LantaNoFixture ALanta, IGServerFixture AServer)
        {
            _lanta = ALanta;
            _server = AServer.Server;
        }

        private Peer Connect(string AFeed, int APort, string APassword = "secret")
        {
            Peer peer = new Peer(APort);
            _lanta.Command("type=connect", "feed=" + AFeed, "name=IG" + APort, "port=" + APort, "api_key=key1", "user_id=trader", "password=" + APassword,
                "login_url=http://127.0.0.1:47110/gateway/deal/session", "stream_url=http://127.0.0.1:47111");
            return peer;
        }

        private void Disconnect(string AFeed)
        {
            _lanta.Command("type=disconnect", "feed=" + AFeed);
            // Streams is the server's count of open push connections; it has 3 s to reach zero.
            Assert.True(LantaNoFixture.WaitFor(() => _server.Streams == 0, 3000));
        }

        private void History(string AFeed, string AEpicSymbol)
        {
            // Asks for the last hour, in Unix seconds, at interval 1, so ticks fed 20 and 10
            // minutes earlier fall inside it.
            long now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            _lanta.Command("type=history", "feed=" + AFeed, "symbol=" + AEpicSymbol, "interval=1", "start_time=" + (now - 3600), "end_time=" + now,
                "history_url=http://127.0.0.1:47110/gateway/deal/prices/");
        }

        [Fact]
        public void ConnectLogsInAndOpensTheStreamAndDisconnectClosesIt()
        {
            using (Peer peer = Connect("IG", 47130))
            {
                Assert.NotNull(peer.WaitFor(5000, "Feed=IG|Type=Log|Message=Connecting"));
                Assert.NotNull(peer.WaitFor(5000, "Feed=IG|Type=State", "Message=Connected"));
                // Exactly one push stream is open once Connected.
                Assert.Equal(1, _server.Streams);
                Disconnect("IG");
                Assert.NotNull(peer.WaitFor(3000, "Feed=IG|Type=Log|Message=Disconnected"));
                // After the Disconnected log line, the newest IG state packet must be Ready.
                Assert.Contains("Message=Ready", peer.Packets.Last(p => p.Contains("Feed=IG|Type=State")));
            }
        }

        [Fact]
        public void SubscribeOfAnEpicGivesDataPackets()
        {
            using (Peer peer = Connect("IG", 47131))
            {
                Assert.NotNull(peer.WaitFor(5000, "Message=Connected"));
                // The minute-old tick, fed after Connected and before subscribing, gives Open, Low
                // and Close of 1.1001. The FeedUntil tick gives High and Last of 1.1005, with Bid
                // and Ask.
                _server.Feed("CS.D.EURUSD.TODAY.IP", 1.1, 1.1002, 1.1001, 1, DateTime.UtcNow.AddMinutes(-1));
                _lanta.Command("type=subscribe", "feed=IG", "symbol=CS.D.EURUSD.TODAY.IP=EURUSD");
                string packet = GainTests.FeedUntil(peer, () => _server.Feed("CS.D.EURUSD.TODAY.IP", 1.1004, 1.1006, 1.1005, 2, DateTime.UtcNow), "Feed=IG|Type=Feed|Symbol=EURUSD|Epic=CS.D.EURUSD.TODAY.IP");
                Assert.Contains("|Open=1.1001|High=1.1005|Low=1.1001|Last=1.1005|Close=1.1001|Bid=1.1004|Ask=1.1006|LastSize=2|", packet);
                // No log line starting Message=Feed= may appear; prices arrive only as Feed
                // packets.
                Assert.DoesNotContain(peer.Packets, p => p.Contains("Type=Log|Message=Feed="));
                Disconnect("IG");
            }
        }

        [Fact]
        public void HistoryWritesTheFileAndSendsItsNotice()
        {
            _server.Feed("CS.D.USDJPY.TODAY.IP", 150.1, 150.2, 150.15, 3, DateTime.UtcNow.AddMinutes(-20));
            _server.Feed("CS.D.USDJPY.TODAY.IP", 150.3, 150.4, 150.35, 5, DateTime.UtcNow.AddMinutes(-10));
            using (Peer peer = Connect("IG", 47132))
            {
                Assert.NotNull(peer.WaitFor(5000, "Message=Connected"));
                History("IG", "CS.D.USDJPY.TODAY.IP=USDJPY");
                string[] lines = GainTests.HistoryLines(peer.WaitFor(5000, "Feed=IG|Symbol=USDJPY|Interval=1|Filename="));
                // Exactly two lines, one for each tick fed before connecting, since nothing else
                // is fed in this test.
                Assert.Equal(2, lines.Length);
                Assert.StartsWith("150.1|150.1|150.1|150.1|3|", lines[0]);
                Assert.StartsWith("150.3|150.3|150.3|150.3|5|", lines[1]);
                Disconnect("IG");
            }
        }

        [Fact]
        public void UKRunsAsIGInItsOwnRow()
        {
            using (Peer peer = Connect("UK", 47133))
            {
                Assert.NotNull(peer.WaitFor(5000, "Feed=IG|Type=State", "Message=Connected"));
                // The row named UK must appear in grdSettings even though its packets read
                // Feed=IG.
                Assert.True(LantaNoFixture.WaitFor(() => _lanta.OnForm(() => _lanta.Field<DataGridView>("grdSettings").Rows.Cast<DataGridViewRow>().Any(r => (string)r.Cells[0].Value == "UK")), 3000));
                _lanta.Command("type=subscribe", "feed=UK", "symbol=IX.D.FTSE.DAILY.IP=FTSE");
                Assert.NotNull(GainTests.FeedUntil(peer, () => _server.Feed("IX.D.FTSE.DAILY.IP", 7502, 7503, 7502.5, 1, DateTime.UtcNow), "Type=Feed|Symbol=FTSE"));
                Disconnect("UK");
            }
        }

        [Fact]
        public void RefusedLoginLeavesItReady()
        {
            using (Peer peer = Connect("IG", 47134, "wrong"))
            {
                // With the wrong password the OpenConnection start is still logged, but no
                // Connected follows within 1 s. WaitFor with 0 checks the packets once for a Ready
                // state, and no stream opens.
                Assert.NotNull(peer.WaitFor(5000, "Feed=IG|Type=Log|Message=_client.OpenConnection: Start"));
                Assert.Null(peer.WaitFor(1000, "Message=Connected"));
                Assert.NotNull(peer.WaitFor(0, "Feed=IG|Type=State", "Message=Ready"));
                Assert.Equal(0, _server.Streams);
                _lanta.Command("type=disconnect", "feed=IG");
            }
        }
    }
}
