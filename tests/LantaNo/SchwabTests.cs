/*
 * Runs the Schwab feed against a local Schwab server whose client id and secret must match the
 * decrypted CONNECT fields. Connect encrypts those fields with SSCrypto as MainForm does, so a
 * wrong key makes them undecryptable. After the Connected state, the tests ask for history, which
 * is written to a file announced in a notice packet, or click the user-preferences menu item and
 * catch its log line. Every connected test ends with Disconnect, which waits until the feed
 * manager has no active vendor. CryptoRoundTripsAndAWrongKeyFails checks SSCrypto alone.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using GarvaNor;
using LantaNo;
using LantaNo.Libraries;
using Stubs.Schwab;
using Tests.GarvaNor;
using Xunit;

namespace Tests.LantaNo
{
    [Collection("LantaNo")]
    public class SchwabTests
    {
        private readonly LantaNoFixture _lanta;

        public SchwabTests(LantaNoFixture ALanta)
        {
            _lanta = ALanta;
        }

        /// <summary>
        /// CONNECT for the stand-in's app, its fields encrypted as MainForm's Connect item does;
        /// AKey is the text key that encrypted_iv is meant to hold.
        /// </summary>
        private void Connect(int APort, int AServerPort, string AKey)
        {
            // key_part carries, in Base64, the same 32 bytes this SSCrypto is built with.
            // encrypted_iv holds AKey, while the client id, secret and redirect URI are encrypted
            // under TheKey, so they decrypt only when AKey is TheKey.
            SSCrypto crypto = new SSCrypto(new byte[32]);
            _lanta.Command("type=handshake", "name=SchwabPeer", $"port={APort}");
            _lanta.Command("type=connect", "feed=Schwab", "name=SchwabPeer", $"port={APort}", $"url=http://127.0.0.1:{AServerPort}",
                "key_part=" + Convert.ToBase64String(new byte[32]),
                "encrypted_iv=" + crypto.Encrypt(AKey, "YOUR_CRYPTO_IV"),
                "encrypted_client_id=" + crypto.Encrypt("client1", "TheKey"),
                "encrypted_secret=" + crypto.Encrypt("secret1", "TheKey"),
                "encrypted_redirect_uri=" + crypto.Encrypt("http://127.0.0.1:47303/callback", "TheKey"));
        }

        private void Disconnect()
        {
            _lanta.Command("type=disconnect", "feed=Schwab");
            // No timeout is given here, so WaitFor's own default applies.
            Assert.True(LantaNoFixture.WaitFor(() => !_lanta.OnForm(() => _lanta.Field<SSFeedManager>("_feedManager").ActiveVendors.Any())));
        }

        [Fact]
        public void ConnectThenHistoryWritesTheCandlesFileAndQueuesItsNotice()
        {
            using (SchwabServer server = new SchwabServer(47301, "client1", "secret1"))
            using (Peer peer = new Peer(47320))
            {
                DateTime start = new DateTime(2024, 1, 2, 14, 30, 0, DateTimeKind.Utc);
                // Ten one-minute bars, where bar i has open 100 + i, high 101 + i, low 99 + i,
                // close 100.5 + i and volume 10.
                for (int i = 0; i < 10; i++) server.AddBar("AAPL", start.AddMinutes(i), 100 + i, 101 + i, 99 + i, 100.5 + i, 10);
                Connect(47320, 47301, "TheKey");
                Assert.NotNull(peer.WaitFor(10000, "Feed=Schwab|Type=State", "Message=Connected"));

                // start_time is the first bar's time and stop_time is 540 seconds later, the tenth
                // bar's time.
                _lanta.Command("type=history", "feed=Schwab", "name=SchwabPeer", "symbol=AAPL", "interval=5", "start_time=1704205800", "stop_time=1704206340");
                string notice = peer.WaitFor(10000, "Feed=Schwab|Symbol=AAPL|Interval=5|Filename=");
                Assert.NotNull(notice);
                // The announced path uses backslashes, which are turned into slashes so the file
                // can be opened where '/' is the separator.
                string[] rows = File.ReadAllLines(notice.Substring(notice.IndexOf("Filename=") + 9).Replace('\\', '/'));
                Assert.Equal(2, rows.Length);
                // Interval 5 folds five bars into each row. The first row takes open 100, high max
                // 105, low min 99, close 104.5 and volume 5 × 10 = 50, and the second row does the
                // same for bars 5 to 9.
                Assert.StartsWith("100|105|99|104.5|50|", rows[0]);
                Assert.StartsWith("105|110|104|109.5|50|", rows[1]);
                Assert.EndsWith("|2024-01-02 14:35:00|", rows[1]);
                Disconnect();
            }
        }

        [Fact]
        public void UserPreferencesMenuItemLogsThePreferences()
        {
            List<string> lines = new List<string>();
            // The list is locked because the log event may be raised on another thread while the
            // test polls it.
            EventHandler<SSLogPacket> onLog = (s, p) => { lock (lines) lines.Add(Encoding.ASCII.GetString(p.Message)); };
            using (SchwabServer server = new SchwabServer(47304, "client1", "secret1"))
            using (Peer peer = new Peer(47321))
            {
                server.AddAccount("12345678");
                Connect(47321, 47304, "TheKey");
                Assert.NotNull(peer.WaitFor(10000, "Feed=Schwab|Type=State", "Message=Connected"));

                MainForm.Log.LogEvent += onLog;
                _lanta.OnForm(() => { _lanta.Field<ToolStripMenuItem>("userPreferencesToolStripMenuItem").PerformClick(); return 0; });
                Assert.True(LantaNoFixture.WaitFor(() => { lock (lines) return lines.Any(l => l.Contains("\"accountNumber\":\"12345678\"")); }));
                // The handler is removed so later tests do not keep adding to this list.
                MainForm.Log.LogEvent -= onLog;
                Disconnect();
            }
        }

        [Fact]
        public void ConnectWhoseFieldsDoNotDecryptEndsInError()
        {
            using (Peer peer = new Peer(47322))
            {
                // encrypted_iv now yields AnotherKey, under which the TheKey-encrypted fields
                // cannot be decrypted. No server runs on 47305.
                Connect(47322, 47305, "AnotherKey");
                Assert.NotNull(peer.WaitFor(10000, "Feed=Schwab|Type=State", "Message=Error"));
                Disconnect();
            }
        }

        [Fact]
        public void CryptoRoundTripsAndAWrongKeyFails()
        {
            SSCrypto crypto = new SSCrypto(Convert.FromBase64String("AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA="));
            string cipher = crypto.Encrypt("https://www.datafeed.example/schwab/schwab_callback.php", "YOUR_CRYPTO_KEY");
            Assert.NotEqual("https://www.datafeed.example/schwab/schwab_callback.php", cipher);
            Assert.Equal("https://www.datafeed.example/schwab/schwab_callback.php", crypto.Decrypt(cipher, "YOUR_CRYPTO_KEY"));
            // ThrowsAny also accepts exception types derived from CryptographicException.
            Assert.ThrowsAny<CryptographicException>(() => crypto.Decrypt(cipher, "ANOTHER_KEY"));
        }
    }
}
