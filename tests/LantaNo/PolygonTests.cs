/*
 * Runs the Polygon feed against a local WebSocket server that checks the API key. Each test first
 * sends a handshake so the feed's packets reach the Peer on the handshake's port. It then connects
 * with host and port pointing at the server. DisconnectPolygon ends both tests by waiting until
 * the feed manager has no active Polygon vendor, so the next test in the collection can connect
 * again.
 */
using System.Linq;
using LantaNo;
using Tests.GarvaNor;
using Xunit;

namespace Tests.LantaNo
{
    [Collection("LantaNo")]
    public class PolygonTests
    {
        private readonly LantaNoFixture _lanta;

        public PolygonTests(LantaNoFixture ALanta)
        {
            _lanta = ALanta;
        }

        private void DisconnectPolygon()
        {
            _lanta.Command("type=disconnect", "feed=Polygon");
            // Only the Polygon vendor is looked for, read on the UI thread and polled for up to
            // five seconds.
            Assert.True(LantaNoFixture.WaitFor(() => !_lanta.OnForm(() => _lanta.Field<SSFeedManager>("_feedManager").ActiveVendors.Any(v => v.Vendor == SSEnums.Vendors.Polygon)), 5000));
        }

        [Fact]
        public void ConnectAuthenticatesAndSubscribeGivesTradeAndQuotePackets()
        {
            using (PolygonServer.PolygonServer server = new PolygonServer.PolygonServer(47430, "TestKey"))
            using (Peer peer = new Peer(47431))
            {
                // As MainForm's Polygon menu sends it; the receiver comes from the handshake.
                _lanta.Command("type=handshake", "name=PolygonPeer", "port=47431");
                _lanta.Command("type=connect", "feed=Polygon", "apiKey=TestKey", "host=ws://127.0.0.1", "port=47430");
                Assert.NotNull(peer.WaitFor(5000, "Feed=Polygon|Type=State", "Message=Connected|Body=auth_success"));
                _lanta.Command("type=subscribe", "feed=Polygon", "symbol=KO");
                // Trade is repeated until its result is above zero, and only then is the quote
                // sent.
                Assert.True(LantaNoFixture.WaitFor(() => server.Trade("KO", 60.12, 100) > 0, 5000));
                server.Quote("KO", 60.11, 2, 60.13, 3);
                // The trade arrives as Last and LastSize and the quote as Bid, Ask and their
                // sizes, each in a packet of its own.
                Assert.NotNull(peer.WaitFor(5000, "Feed=Polygon|Type=Feed|Caller=Socket_OnMessage|Symbol=KO|Last=60.12|LastSize=100|UpdateTime="));
                Assert.NotNull(peer.WaitFor(5000, "Feed=Polygon|Type=Feed|Caller=Socket_OnMessage|Symbol=KO|Bid=60.11|Ask=60.13|BidSize=2|AskSize=3|UpdateTime="));
                DisconnectPolygon();
            }
        }

        [Fact]
        public void AnApiKeyTheServerRefusesSetsTheErrorState()
        {
            using (PolygonServer.PolygonServer server = new PolygonServer.PolygonServer(47432, "TestKey"))
            using (Peer peer = new Peer(47433))
            {
                _lanta.Command("type=handshake", "name=PolygonRefused", "port=47433");
                // A key the server does not accept must end in the Error state with auth_failed as
                // its body.
                _lanta.Command("type=connect", "feed=Polygon", "apiKey=WrongKey", "host=ws://127.0.0.1", "port=47432");
                Assert.NotNull(peer.WaitFor(5000, "Feed=Polygon|Type=State", "Message=Error|Body=auth_failed"));
                DisconnectPolygon();
            }
        }
    }
}
