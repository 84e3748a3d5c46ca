/*
 * Runs the TD Ameritrade feed against a local server offering a streamer WebSocket and a quotes
 * URL. The connected test seeds trades and subscribes two symbols, dropping one again. It asks for
 * quotes and checks the single quote packet, its Epoch and the feed manager's status. It then
 * disconnects and waits for the vendor list to empty. The refused test sends an empty user id and
 * expects Error with no Connected.
 */
using System;
using System.Linq;
using LantaNo;
using Stubs.Ameritrade;
using Tests.GarvaNor;
using Xunit;

namespace Tests.LantaNo
{
    [Collection("LantaNo")]
    public class TDAmeritradeTests
    {
        private readonly LantaNoFixture _lanta;

        public TDAmeritradeTests(LantaNoFixture ALanta)
        {
            _lanta = ALanta;
        }

        [Fact]
        public void ConnectSubscribeGetQuotesDisconnect()
        {
            using (AmeritradeServer server = new AmeritradeServer(47302))
            using (Peer peer = new Peer(47330))
            {
                // For EUR/USD the third price of each trade becomes the bar's prices, so Open, Low
                // and Close are 1.0851 and High and Last are 1.0861. Bid 1.086, Ask 1.0862 and
                // LastSize 500 come from the latest trade, and Volume is 1000 + 500 = 1500.
                server.Trade("EUR/USD", 1.085, 1.0852, 1.0851, 1000);
                server.Trade("EUR/USD", 1.086, 1.0862, 1.0861, 500);
                server.Trade("USD/JPY", 150.1, 150.12, 150.11, 300);
                _lanta.Command("type=handshake", "name=TDPeer", "port=47330");
                // CONNECT names the feed TD Ameritrade, while its packets and all later commands
                // use Ameritrade.
                _lanta.Command("type=connect", "feed=TD Ameritrade", "name=TDPeer", "port=47330", "streamer=ws://127.0.0.1:47302/ws",
                    "url=http://127.0.0.1:47302/v1/marketdata/quotes", "user_id=acct1", "password=token1", "api_key=KEY1");
                Assert.NotNull(peer.WaitFor(10000, "Feed=Ameritrade|Type=State", "Message=Connected"));
                _lanta.Command("type=subscribe", "feed=Ameritrade", "symbol=EUR/USD");
                _lanta.Command("type=subscribe", "feed=Ameritrade", "symbol=USD/JPY");
                // USD/JPY is dropped before quotes are requested, so only EUR/USD may be answered.
                _lanta.Command("type=unsubscribe", "feed=Ameritrade", "symbol=USD/JPY");
                _lanta.Command("type=getquotes", "feed=Ameritrade");

                string quote = peer.WaitFor(10000, "Feed=Ameritrade|Type=Feed|Symbol=EUR/USD|Description=EUR/USD|Open=1.0851|High=1.0861|Low=1.0851|Last=1.0861|Close=1.0851|Bid=1.086|Ask=1.0862|LastSize=500|Volume=1500|Epoch=");
                Assert.NotNull(quote);
                // Epoch is the number after Epoch= up to the next bar, and must fall within the
                // last minute.
                long epoch = long.Parse(quote.Substring(quote.IndexOf("Epoch=") + 6).Split('|')[0]);
                Assert.InRange(epoch, DateTimeOffset.UtcNow.ToUnixTimeSeconds() - 60, DateTimeOffset.UtcNow.ToUnixTimeSeconds());
                Assert.Null(peer.WaitFor(500, "Symbol=USD/JPY"));
                // The status text is read from the feed manager on the UI thread.
                Assert.Equal("Connected: 1", _lanta.OnForm(() => _lanta.Field<SSFeedManager>("_feedManager").GetStatus(SSEnums.Vendors.Ameritrade)));

                _lanta.Command("type=disconnect", "feed=Ameritrade");
                Assert.NotNull(peer.WaitFor(10000, "Feed=Ameritrade|Type=State", "Message=Disconnected"));
                Assert.True(LantaNoFixture.WaitFor(() => !_lanta.OnForm(() => _lanta.Field<SSFeedManager>("_feedManager").ActiveVendors.Any())));
            }
        }

        [Fact]
        public void ARefusedLoginGivesErrorAndNoConnected()
        {
            using (AmeritradeServer server = new AmeritradeServer(47306))
            using (Peer peer = new Peer(47331))
            {
                _lanta.Command("type=handshake", "name=TDRefused", "port=47331");
                _lanta.Command("type=connect", "feed=TD Ameritrade", "name=TDRefused", "port=47331", "streamer=ws://127.0.0.1:47306/ws",
                    "user_id=", "password=token1", "api_key=KEY1");
                Assert.NotNull(peer.WaitFor(10000, "Feed=Ameritrade|Type=State", "Message=Error"));
                Assert.Null(peer.WaitFor(500, "Feed=Ameritrade|Type=State", "Message=Connected"));
                _lanta.Command("type=disconnect", "feed=Ameritrade");
                Assert.True(LantaNoFixture.WaitFor(() => !_lanta.OnForm(() => _lanta.Field<SSFeedManager>("_feedManager").ActiveVendors.Any())));
            }
        }
    }
}
