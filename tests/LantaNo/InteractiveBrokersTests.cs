/*
 * Exercises the InteractiveBrokers feed against a local TWS server that each test starts on its
 * own port. Connected wraps every test that needs a live connection. It seeds two AAPL ticks,
 * sends CONNECT, waits for the Connected state, and then runs the test body. In a finally block it
 * always disconnects and waits until the feed manager lists no active vendor, so a failing body
 * does not leave the feed active for the next test in the shared LantaNo collection. The tests
 * compare tick packets and history files against numbers derived from the seeded ticks.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using LantaNo;
using Tests.GarvaNor;
using Xunit;

namespace Tests.LantaNo
{
    /// <summary>
    /// The InteractiveBrokers feed against the TWS stand-in. CONNECT's one port= names both the
    /// receiver's UDP port and TWS's TCP port, so each test uses one number for both.
    /// </summary>
    [Collection("LantaNo")]
    public class InteractiveBrokersTests
    {
        private readonly LantaNoFixture _lanta;

        public InteractiveBrokersTests(LantaNoFixture ALanta)
        {
            _lanta = ALanta;
        }

        private void Connected(int APort, Action<TwsServer.Server, Peer> AJob)
        {
            using (TwsServer.Server tws = new TwsServer.Server(APort))
            using (Peer peer = new Peer(APort))
            {
                tws.Start();
                // These two ticks, 100.5 with size 3 and then 101.25 with size 2, are the base for
                // every expected number in the tests below.
                tws.Feed("AAPL", 100.5, 3);
                tws.Feed("AAPL", 101.25, 2);
                _lanta.Command("type=connect", "feed=InteractiveBrokers", "name=IB" + APort, "host=127.0.0.1", "port=" + APort);
                try
                {
                    // Body=nextValidId marks the point at which the TWS handshake has finished.
                    Assert.NotNull(peer.WaitFor(5000, "Feed=InteractiveBrokers|Type=State", "Message=Connected|Body=nextValidId"));
                    AJob(tws, peer);
                }
                finally
                {
                    _lanta.Command("type=disconnect", "feed=InteractiveBrokers");
                    // The vendor list is read on the UI thread and polled for up to five seconds
                    // until it is empty.
                    Assert.True(LantaNoFixture.WaitFor(() => !_lanta.OnForm(() => _lanta.Field<SSFeedManager>("_feedManager").ActiveVendors.Any()), 5000));
                }
                // This check is reached only when the body did not throw. It expects the closing
                // callback's name as the Disconnected body.
                Assert.NotNull(peer.WaitFor(3000, "Message=Disconnected|Body=connectionClosed"));
            }
        }

        [Fact]
        public void SubscribeGivesAPacketPerTick()
        {
            Connected(47502, (tws, peer) =>
            {
                _lanta.Command("type=subscribe", "feed=InteractiveBrokers", "symbol=AAPL");
                // The first seeded price arrives as Open and the second as Last, with the second's
                // size 2 as LastSize.
                Assert.NotNull(peer.WaitFor(5000, "Type=Feed|Caller=tickPrice|Symbol=AAPL|Open=100.5|"));
                Assert.NotNull(peer.WaitFor(3000, "Caller=tickPrice|Symbol=AAPL|Last=101.25|"));
                Assert.NotNull(peer.WaitFor(3000, "Caller=tickSize|Symbol=AAPL|LastSize=2|"));
                tws.Feed("AAPL", 99.75, 4);
                Assert.NotNull(peer.WaitFor(3000, "Caller=tickPrice|Symbol=AAPL|Low=99.75|"));
                // After the third tick of size 4, Volume is the running total 3 + 2 + 4 = 9.
                Assert.NotNull(peer.WaitFor(3000, "Caller=tickSize|Symbol=AAPL|Volume=9|"));
            });
        }

        [Fact]
        public void HistoryWritesTheBarsFileAndItsNotice()
        {
            Connected(47503, (tws, peer) =>
            {
                _lanta.Command("type=history", "feed=InteractiveBrokers", "symbol=AAPL", "interval=1");
                string notice = peer.WaitFor(5000, "Feed=InteractiveBrokers|Symbol=AAPL|Interval=1|Filename=");
                Assert.NotNull(notice);
                // Adding 9 skips the text Filename= itself, leaving the path that follows it.
                string file = notice.Substring(notice.IndexOf("Filename=") + 9);
                Assert.EndsWith(@"\InteractiveBrokers\History\AAPL.1", file);
                try
                {
                    string[] lines = File.ReadAllLines(file);
                    Assert.Single(lines);
                    // The single bar holds the two seeded ticks: open 100.5, high 101.25, low
                    // 100.5, close 101.25 and volume 3 + 2 = 5.
                    Assert.StartsWith("100.5|101.25|100.5|101.25|5|", lines[0]);
                    // Five values, two time fields and the empty text after the trailing bar give
                    // eight parts.
                    Assert.Equal(8, lines[0].Split('|').Length);
                }
                finally
                {
                    // The file is deleted even when an assertion fails, so a later run does not
                    // read stale bars.
                    File.Delete(file);
                }
            });
        }

        [Fact]
        public void UnsubscribeStopsThatSymbolsTicksOnly()
        {
            Connected(47506, (tws, peer) =>
            {
                tws.Feed("MSFT", 300.5, 1);
                _lanta.Command("type=subscribe", "feed=InteractiveBrokers", "symbol=AAPL");
                _lanta.Command("type=subscribe", "feed=InteractiveBrokers", "symbol=MSFT");
                Assert.NotNull(peer.WaitFor(5000, "Caller=tickPrice|Symbol=MSFT|Last=300.5|"));
                _lanta.Command("type=unsubscribe", "feed=InteractiveBrokers", "symbol=MSFT");
                // The one-second pause lets the unsubscribe take effect before the packet count is
                // taken. A MSFT tick still in flight would otherwise land after the count.
                Thread.Sleep(1000);
                int seen = peer.Packets.Count;
                tws.Feed("MSFT", 301.5, 1);
                tws.Feed("AAPL", 102, 1);
                Assert.NotNull(peer.WaitFor(3000, "Caller=tickPrice|Symbol=AAPL|Last=102|"));
                // Every packet after the count must be for AAPL, although a MSFT tick was fed just
                // before the AAPL one.
                Assert.All(peer.Packets.Skip(seen), p => Assert.Contains("|Symbol=AAPL|", p));
            });
        }

        [Fact]
        public void DayHistoryDatesEachBarWithItsDay()
        {
            Connected(47505, (tws, peer) =>
            {
                // Today's date with a zero time is built before HISTORY is sent. Both time fields
                // of the daily bar must equal it.
                string day = DateTime.UtcNow.ToString("yyyy-MM-dd") + " 00:00:00";
                _lanta.Command("type=history", "feed=InteractiveBrokers", "symbol=AAPL", "interval=D");
                string notice = peer.WaitFor(5000, "Feed=InteractiveBrokers|Symbol=AAPL|Interval=D|Filename=");
                Assert.NotNull(notice);
                string file = notice.Substring(notice.IndexOf("Filename=") + 9);
                try
                {
                    Assert.Equal(new[] { "100.5|101.25|100.5|101.25|5|" + day + "|" + day + "|" }, File.ReadAllLines(file));
                }
                finally
                {
                    File.Delete(file);
                }
            });
        }

        [Fact]
        public void ConnectWithNoTwsListeningLeavesTheFeedInError()
        {
            // No TWS server is started on 47504, so the connection attempt has nothing to reach.
            using (Peer peer = new Peer(47504))
            {
                _lanta.Command("type=connect", "feed=InteractiveBrokers", "name=IB47504", "host=127.0.0.1", "port=47504");
                Assert.NotNull(peer.WaitFor(5000, "Feed=InteractiveBrokers|Type=State", "Message=Error|Body=error"));
                _lanta.Command("type=disconnect", "feed=InteractiveBrokers");
                Assert.True(LantaNoFixture.WaitFor(() => !_lanta.OnForm(() => _lanta.Field<SSFeedManager>("_feedManager").ActiveVendors.Any()), 5000));
            }
        }
    }
}
