using System;
using System.IO;
using System.Linq;
using LantaNo;
using Stubs.Tradovate;
using Tests.GarvaNor;
using Xunit;

namespace Tests.LantaNo
{
    /// <summary>
    /// The Tradovate feed through LantaNo, against the stand-in server on 127.0.0.1.
    /// </summary>
    [Collection("LantaNo")]
    public class TradovateTests
    {
        /// <summary>
        /// Tests in the "LantaNo" collection share this single fixture, and xUnit runs them one
        /// after another rather than in parallel.
        /// </summary>
        private readonly LantaNoFixture _lanta;

        public TradovateTests(LantaNoFixture ALanta)
        {
            _lanta = ALanta;
        }

        /// <summary>
        /// Waits for a packet while pumping this thread's messages: under Mono the program's awaits
        /// resume on the thread that first made a WinForms synchronization context, which may be
        /// the test runner's.
        /// </summary>
        private static string WaitFor(Peer APeer, params string[] AParts)
        {
            string packet = null;
            // Each poll calls APeer.WaitFor with a zero timeout and returns at once, so the
            // fixture's loop does all the waiting. The lambda stores the match in packet, which
            // stays null if the fixture gives up, and the callers' Assert.NotNull catches that
            // case.
            LantaNoFixture.WaitFor(() => (packet = APeer.WaitFor(0, AParts)) != null);
            return packet;
        }

        private void Connect(int AServerPort, int APeerPort, string APassword)
        {
            // Ends a connection that a failed test left behind.
            _lanta.Command("type=disconnect", "feed=Tradovate");
            // The name is built from the peer port, for example Tv47202. Both the token URL and
            // the market-data URL point at the same local server port.
            _lanta.Command("type=connect", "feed=Tradovate", "name=Tv" + APeerPort, "port=" + APeerPort, "username=demo", "password=" + APassword,
                $"tokenurl=http://127.0.0.1:{AServerPort}/v1/auth/accesstokenrequest", $"mdurl=ws://127.0.0.1:{AServerPort}/v1/websocket");
        }

        private void Disconnect()
        {
            _lanta.Command("type=disconnect", "feed=Tradovate");
            // The private _feedManager is read on the form's thread through OnForm, and the loop
            // waits until no vendor is active. Without this wait, the next test's connect could
            // find the old feed still running.
            Assert.True(LantaNoFixture.WaitFor(() => !_lanta.OnForm(() => _lanta.Field<SSFeedManager>("_feedManager").ActiveVendors.Any())));
        }

        [Fact]
        public void SubscribeSendsTheQuotesOfTheFedPrices()
        {
            using (TradovateServer server = new TradovateServer(47211, "demo", "secret"))
            using (Peer peer = new Peer(47202))
            {
                server.Feed("ESZ4", 5000.25, 2, 5000, 5000.5, DateTime.UtcNow);
                Connect(47211, 47202, "secret");
                Assert.NotNull(WaitFor(peer, "Feed=Tradovate|Type=State", "Message=Connecting"));
                Assert.NotNull(WaitFor(peer, "Feed=Tradovate|Type=State", "Message=Connected"));
                _lanta.Command("type=subscribe", "feed=Tradovate", "symbol=ESZ4");
                // Only one trade has been fed so far, so Open, High, Low and Last are all 5000.25
                // and Volume equals its size of 2.
                Assert.NotNull(WaitFor(peer, "Type=Feed", "Symbol=ESZ4|Open=5000.25|High=5000.25|Low=5000.25|Last=5000.25|Bid=5000|Ask=5000.5|LastSize=2|Volume=2"));
                server.Feed("ESZ4", 5001, 3, 5000.75, 5001.25, DateTime.UtcNow);
                // The second trade adds 3 to the volume, giving 2 + 3 = 5, and lifts High to 5001,
                // while Low stays at 5000.25.
                Assert.NotNull(WaitFor(peer, "Symbol=ESZ4|High=5001|Last=5001|Bid=5000.75|Ask=5001.25|LastSize=3|Volume=5"));
                // The server must have seen exactly these two requests, in this order and numbered
                // 1 and 2, with no extra subscribe or authorize call.
                Assert.Equal(new[] { "authorize 1", "md/subscribeQuote 2" }, server.Requests);
                Disconnect();
            }
        }

        [Fact]
        public void HistoryWritesTheBarsOfTheSymbolAsked()
        {
            using (TradovateServer server = new TradovateServer(47212, "demo", "secret"))
            using (Peer peer = new Peer(47203))
            {
                DateTime minute = DateTime.UtcNow.AddMinutes(-90);
                // The time is cut down to a whole minute, for example 10:17:42 becomes 10:17:00.
                // This keeps the first two ticks inside one one-minute bar.
                minute = minute.AddTicks(-(minute.Ticks % TimeSpan.TicksPerMinute));
                server.Feed("NQZ4", 20000, 1, 19999, 20001, minute);
                server.Feed("NQZ4", 20010, 2, 20009, 20011, minute.AddSeconds(30));
                server.Feed("NQZ4", 20005, 4, 20004, 20006, minute.AddMinutes(1));
                Connect(47212, 47203, "secret");
                Assert.NotNull(WaitFor(peer, "Feed=Tradovate|Type=State", "Message=Connected"));
                _lanta.Command("type=history", "feed=Tradovate", "symbol=NQZ4");
                string notice = WaitFor(peer, "Feed=Tradovate|Symbol=NQZ4|Interval=1|Filename=");
                Assert.NotNull(notice);
                // Everything after "Filename=", whose 9 characters are skipped, is the path.
                // Backslashes become the platform's separator so the file can be opened off
                // Windows.
                string file = notice.Substring(notice.IndexOf("Filename=") + 9).Replace('\\', Path.DirectorySeparatorChar);
                // The first bar merges 20000 and 20010 into O 20000, H 20010, L 20000, C 20010,
                // with volume 1 + 2 = 3. The tick one minute later forms a bar of its own with
                // volume 4.
                Assert.Equal(new[] { $"20000|20010|20000|20010|3|{minute}|{minute}|", $"20005|20005|20005|20005|4|{minute.AddMinutes(1)}|{minute.AddMinutes(1)}|" }, File.ReadAllLines(file));
                File.Delete(file);
                Disconnect();
            }
        }

        [Fact]
        public void BackToBackHistoriesEachWriteTheirOwnSymbol()
        {
            using (TradovateServer server = new TradovateServer(47215, "demo", "secret"))
            using (Peer peer = new Peer(47206))
            {
                server.Feed("ESZ4", 5000, 1, 4999, 5001, DateTime.UtcNow.AddMinutes(-90));
                server.Feed("NQZ4", 20000, 1, 19999, 20001, DateTime.UtcNow.AddMinutes(-90));
                Connect(47215, 47206, "secret");
                Assert.NotNull(WaitFor(peer, "Feed=Tradovate|Type=State", "Message=Connected"));
                _lanta.Command("type=history", "feed=Tradovate", "symbol=ESZ4");
                // The second request is sent without waiting for the first, so each file must
                // still hold only its own symbol's single bar.
                _lanta.Command("type=history", "feed=Tradovate", "symbol=NQZ4");
                foreach (string symbol in new[] { "ESZ4", "NQZ4" })
                {
                    string notice = WaitFor(peer, $"Feed=Tradovate|Symbol={symbol}|Interval=1|Filename=");
                    Assert.NotNull(notice);
                    string file = notice.Substring(notice.IndexOf("Filename=") + 9).Replace('\\', Path.DirectorySeparatorChar);
                    Assert.StartsWith(symbol == "ESZ4" ? "5000|" : "20000|", File.ReadAllLines(file).Single());
                    File.Delete(file);
                }
                Disconnect();
            }
        }

        [Fact]
        public void DisconnectClosesTheSocket()
        {
            using (TradovateServer server = new TradovateServer(47213, "demo", "secret"))
            using (Peer peer = new Peer(47204))
            {
                Connect(47213, 47204, "secret");
                Assert.NotNull(WaitFor(peer, "Feed=Tradovate|Type=State", "Message=Connected"));
                // Sessions counts the server's open market-data connections. It must reach 1 after
                // connecting and fall back to 0 once Disconnect closes the socket.
                Assert.True(LantaNoFixture.WaitFor(() => server.Sessions == 1));
                Disconnect();
                Assert.True(LantaNoFixture.WaitFor(() => server.Sessions == 0));
                Assert.True(LantaNoFixture.WaitFor(() => peer.Packets.Last().EndsWith("Message=Disconnected")));
            }
        }

        [Fact]
        public void RefusedTokenEndsInError()
        {
            using (TradovateServer server = new TradovateServer(47214, "demo", "secret"))
            using (Peer peer = new Peer(47205))
            {
                Connect(47214, 47205, "wrong");
                Assert.NotNull(WaitFor(peer, "Feed=Tradovate|Type=State", "Message=Error"));
                // The refused token means no market-data session is ever opened. Disconnect still
                // runs so the fixture is left with no active vendor.
                Assert.Equal(0, server.Sessions);
                Disconnect();
            }
        }
    }
}
