/*
 * Drives LantaNo's CQG feed through the shared LantaNoFixture: commands go in, and data, state and
 * log packets come out to Peer listeners on fixed ports. One test replays the program's built-in
 * test data and a truncated JSON message; the others run against an in-process CQGServer, once
 * with the right password and once with a wrong one. Every test ends with DisconnectCQG, so the
 * next one starts with no active CQG vendor.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using GarvaNor;
using LantaNo;
using Newtonsoft.Json;
using Tests.GarvaNor;
using Xunit;

namespace Tests.LantaNo
{
    /// <summary>
    /// Classes in the "LantaNo" collection share one LantaNoFixture, and xUnit does not run tests
    /// of the same collection in parallel.
    /// </summary>
    [Collection("LantaNo")]
    public class CQGTests
    {
        private readonly LantaNoFixture _lanta;

        public CQGTests(LantaNoFixture ALanta)
        {
            _lanta = ALanta;
        }

        private void DisconnectCQG()
        {
            _lanta.Command("type=disconnect", "feed=CQG");
            // ActiveVendors is read on the form's thread through OnForm, and the check is repeated
            // until CQG leaves the list or 5 s pass.
            Assert.True(LantaNoFixture.WaitFor(() => !_lanta.OnForm(() => _lanta.Field<SSFeedManager>("_feedManager").ActiveVendors.Any(v => v.Vendor == SSEnums.Vendors.CQG)), 5000));
        }

        [Fact]
        public void Test1GivesADataPacketPerQuoteAndMalformedJsonIsLogged()
        {
            using (Peer peer = new Peer(47420))
            using (Peer log = new Peer(4444))
            {
                // The handshake points packets for the name CqgTest at port 47420, where peer
                // listens; the pause gives it time to take effect before the menu handler runs.
                _lanta.Command("type=handshake", "name=CqgTest", "port=47420");
                Thread.Sleep(1000);
                // The private menu handler is called by reflection on the form's thread, as a
                // click on the menu item would call it.
                _lanta.OnForm(() => typeof(MainForm).GetMethod("test1ToolStripMenuItem_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(_lanta.Form, new object[] { null, EventArgs.Empty }));
                // Exactly 27 packets for contract 1 must arrive, not just at least 27.
                Assert.True(LantaNoFixture.WaitFor(() => peer.Packets.Count(p => p.StartsWith("Feed=CQG|Type=Feed|Caller=RealTimeMarketData|Symbol=1|")) == 27, 5000));
                Assert.NotNull(peer.WaitFor(0, "|Symbol=1|Last=72358|LastSize=2|"));
                Assert.NotNull(peer.WaitFor(0, "|Symbol=1|Bid=72357|BidSize=9|"));
                Assert.NotNull(peer.WaitFor(0, "|Symbol=1|Ask=72360|AskSize=28|"));

                // Truncated JSON is pushed through the feed manager's Test, and the test expects a
                // log packet of Type 8 from ProcessMessage on port 4444 whose Message bytes end
                // with the raw text.
                _lanta.OnForm(() => { _lanta.Field<SSFeedManager>("_feedManager").Test(SSEnums.Vendors.CQG, "{ \"realTimeMarketData\": [ { \"contractId\": 1, "); return 0; });
                string logged = log.WaitFor(3000, "\"Type\":8,\"Sender\":\"LantaNo.Vendors.CQG.SSCQGClass.ProcessMessage\"");
                Assert.EndsWith(" { \"realTimeMarketData\": [ { \"contractId\": 1, ", Encoding.ASCII.GetString(JsonConvert.DeserializeObject<SSLogPacket>(logged).Message));
                DisconnectCQG();
            }
        }

        [Fact]
        public void ConnectLogsOnAndSubscribeGivesTheContractsQuotes()
        {
            using (CQGServer.CQGServer server = new CQGServer.CQGServer(47421, "trader", "secret"))
            using (Peer peer = new Peer(47422))
            {
                _lanta.Command("type=connect", "feed=CQG", "name=CqgConnect", "port=47422", "host=ws://127.0.0.1:47421", "username=trader", "password=secret");
                Assert.NotNull(peer.WaitFor(5000, "Feed=CQG|Type=State", "Message=Connected|Body=LogonResult"));
                _lanta.Command("type=subscribe", "feed=CQG", "symbol=ES");
                // Quote is repeated until it returns a positive count, so the second quote is sent
                // only after that.
                Assert.True(LantaNoFixture.WaitFor(() => server.Quote("ES", 0, 4512.25, 3) > 0, 5000));
                server.Quote("ES", 1, 4512, 7);
                Assert.NotNull(peer.WaitFor(5000, "Feed=CQG|Type=Feed|Caller=RealTimeMarketData|Symbol=ES|Last=4512.25|LastSize=3|UpdateTime="));
                Assert.NotNull(peer.WaitFor(5000, "Feed=CQG|Type=Feed|Caller=RealTimeMarketData|Symbol=ES|Bid=4512|BidSize=7|UpdateTime="));
                DisconnectCQG();
            }
        }

        [Fact]
        public void ALogonTheServerRefusesSetsTheErrorState()
        {
            using (CQGServer.CQGServer server = new CQGServer.CQGServer(47423, "trader", "secret"))
            using (Peer peer = new Peer(47424))
            {
                // The wrong password must end in the Error state with Body=LogonResult.
                _lanta.Command("type=connect", "feed=CQG", "name=CqgRefused", "port=47424", "host=ws://127.0.0.1:47423", "username=trader", "password=wrong");
                Assert.NotNull(peer.WaitFor(5000, "Feed=CQG|Type=State", "Message=Error|Body=LogonResult"));
                DisconnectCQG();
            }
        }
    }
}
