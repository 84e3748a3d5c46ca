/*
 * Sends the zapier command with a URL on a local TrumpiaServer.Server and checks that the program
 * makes one request and then checks it using the id that the server issued.
 */
using Tests.GarvaNor;
using Xunit;

namespace Tests.LantaNo
{
    [Collection("LantaNo")]
    public class ZapierTests
    {
        private readonly LantaNoFixture _lanta;

        public ZapierTests(LantaNoFixture ALanta)
        {
            _lanta = ALanta;
        }

        [Fact]
        public void ZapierSendsThenChecksWithTheRequestId()
        {
            using (TrumpiaServer.Server trumpia = new TrumpiaServer.Server(47580))
            {
                trumpia.Start();
                _lanta.Command("type=zapier", "apikey=KEY47580", "url=http://127.0.0.1:47580/sms?message=Hi");
                Assert.True(LantaNoFixture.WaitFor(() => trumpia.Checks.Count > 0, 10000));
                Assert.Single(trumpia.Issued);
                // Equal lists show that every check used exactly the one id the server issued.
                Assert.Equal(trumpia.Issued, trumpia.Checks);
            }
        }
    }
}
