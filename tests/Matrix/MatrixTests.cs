/*
 * Exercises Blob field storage and the Client/ClientSession pair against a local Server. Client
 * events are pushed into a BlockingCollection, and Next takes them in order, failing after 5
 * seconds. Each session is attached with SetClientSession before Connect, and the ports come from
 * Server(0) through server.Port.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using Matrix;
using MatrixServer;
using Xunit;

namespace Tests.Matrix
{
    public class MatrixTests
    {
        private static T Next<T>(BlockingCollection<T> events)
        {
            T e;
            // TryTake blocks for up to 5000 ms, so a missing event fails the test rather than
            // hanging it.
            Assert.True(events.TryTake(out e, 5000), "no event within 5 s");
            return e;
        }

        [Fact]
        public void BlobFieldsOfEachTypeReadBackCopyCompareAndFailOnBadIndexOrType()
        {
            using (Blob blob = new Blob())
            using (Blob inner = new Blob())
            {
                inner.Set(inner.AddField("n", BlobFieldType.Int32), 7);
                blob.Set(blob.AddField("i16", BlobFieldType.Int16), (short)-16);
                blob.Set(blob.AddField("u16", BlobFieldType.UInt16), (ushort)16);
                blob.SetInt32(blob.AddField("i32", BlobFieldType.Int32), -32);
                blob.Set(blob.AddField("u32", BlobFieldType.UInt32), 32u);
                blob.Set(blob.AddField("i64", BlobFieldType.Int64), -64);
                blob.Set(blob.AddField("u64", BlobFieldType.UInt64), ulong.MaxValue);
                blob.Set(blob.AddField("flt", BlobFieldType.Float), 1.5f);
                blob.Set(blob.AddField("dbl", BlobFieldType.Double), 2.25);
                blob.Set(blob.AddField("flag", BlobFieldType.Bool), true);
                blob.Set(blob.AddField("text", BlobFieldType.String), "abc");
                blob.Set(blob.AddField("inner", BlobFieldType.Blob), inner);

                // Fields are numbered in the order they were added, from i16 = 0 to inner = 10, so
                // indexes 0 to 8 are the numeric fields. The bool field reads back as 1.
                Assert.Equal(new double[] { -16, 16, -32, 32, -64, ulong.MaxValue, 1.5, 2.25, 1 }, Enumerable.Range(0, 9).Select(blob.GetDouble));
                Assert.Equal(-32, blob.GetInt(2));
                Assert.Equal("abc", blob.GetString("text"));
                Assert.Equal("inner", blob.FieldDescriptions[10]);
                // The u64 text keeps all twenty digits of ulong.MaxValue, which shows the value is
                // not stored as a double.
                Assert.Contains("<field name=\"u64\" type=\"uint64\">18446744073709551615</field>", blob.ToString());
                Assert.Contains("<field name=\"inner\" type=\"blob\"><blob><field name=\"n\" type=\"int32\">7</field></blob></field>", blob.ToString());

                using (Blob copy = new Blob(blob))
                {
                    Assert.Equal(0, copy.CompareBlob(blob));
                    copy.Set(7, 2.5);
                    // Changing dbl (index 7) from 2.25 to 2.5 makes the copy compare as 1 against
                    // the original, while the untouched text field still compares as 0.
                    Assert.Equal(1, copy.CompareBlob(blob));
                    Assert.Equal(0, copy.CompareBlobByFieldName(blob, "text"));
                }
                // There are 11 fields, numbered 0 to 10, so index 11 is out of range.
                Assert.Equal(BlobStatus.InvalidIndex, Assert.Throws<BlobCheckException>(() => blob.GetDouble(11)).Status);
                Assert.Equal(BlobStatus.TypeMismatch, Assert.Throws<BlobCheckException>(() => blob.GetString(0)).Status);
                // Index 9 is the string field, so setting a double on it is a type mismatch.
                Assert.Equal(BlobStatus.TypeMismatch, Assert.Throws<BlobCheckException>(() => blob.Set(9, 1.0)).Status);
            }
        }

        [Fact]
        public void ClientGetsTheUpdatesOfItsSubscriptionOnlyThenDisconnects()
        {
            using (Server server = new Server(0))
            using (ClientSession session = new ClientSession())
            using (Client client = new Client())
            {
                BlockingCollection<string> events = new BlockingCollection<string>();
                client.Connect += c => events.Add("connect");
                client.Update += (c, u) => events.Add(u.Subscription + " " + u.Update.GetDouble(u.Update.GetFieldNumber("last")));
                client.Disconnect += (c, r) => events.Add("disconnect " + r.Reason);
                client.SetClientSession(session);
                session.Connect("tcp=127.0.0.1:" + server.Port, "user", "password");
                Assert.Equal(ClientStatus.Success, client.Subscribe(1, "quote.ES", true));
                Assert.True(client.IsConnected);
                using (Blob quote = new Blob())
                {
                    quote.Set(quote.AddField("last", BlobFieldType.Double), 4500.25);
                    session.SendUpdate(1, "quote.NQ", quote);
                    session.SendUpdate(1, "quote.ES", quote);
                }
                Assert.Equal("connect", Next(events));
                // The quote.NQ update was sent first. Since the next event is quote.ES, the update
                // for the symbol the client did not subscribe to never reached it.
                Assert.Equal("quote.ES 4500.25", Next(events));
                session.Disconnect();
                Assert.Equal("disconnect UserRequest", Next(events));
                Assert.False(client.IsConnected);
            }
        }

        [Fact]
        public void DroppedAndRefusedConnectionsRaiseDisconnectAndError()
        {
            // The server is not in a using block because the test disposes it partway through, to
            // drop the live connection.
            Server server = new Server(0);
            string address = "tcp=127.0.0.1:" + server.Port;
            using (ClientSession session = new ClientSession(false))
            using (Client client = new Client())
            {
                BlockingCollection<string> events = new BlockingCollection<string>();
                client.Error += (c, e) => events.Add("error " + e.Status);
                client.Disconnect += (c, r) => events.Add("disconnect " + r.Reason);
                client.SetClientSession(session);
                session.Connect(address, "user", "password");
                server.Dispose();
                Assert.Equal("disconnect ConnectionLost", Next(events));
                // The second connect goes to the closed port. It both throws a
                // ClientStatusException and raises the Error event.
                Assert.Equal(ClientStatus.ConnectFailed, Assert.Throws<ClientStatusException>(() => session.Connect(address, "user", "password")).Status);
                Assert.Equal("error ConnectFailed", Next(events));
            }
        }

        [Fact]
        public void UpdatePublishedUnderANameReachesAnotherClientSubscribedToIt()
        {
            using (Server server = new Server(0))
            using (ClientSession subscriberSession = new ClientSession(false), publisherSession = new ClientSession(false))
            using (Client subscriber = new Client(), publisher = new Client())
            {
                BlockingCollection<ClientUpdate> updates = new BlockingCollection<ClientUpdate>();
                subscriber.Update += (c, u) => updates.Add(u);
                subscriber.SetClientSession(subscriberSession);
                publisher.SetClientSession(publisherSession);
                subscriberSession.Connect("tcp=127.0.0.1:" + server.Port, "reader", "");
                publisherSession.Connect("tcp=127.0.0.1:" + server.Port, "writer", "");
                subscriber.Subscribe(3, "news.headline", true);
                using (Blob news = new Blob())
                {
                    // Once the subscriber's own update comes back, the server holds its subscription.
                    news.Set(news.AddField("headline", BlobFieldType.String), "first");
                    subscriberSession.SendUpdate(3, "news.headline", news);
                    Assert.Equal("first", Next(updates).Update.GetString("headline"));
                    // Field 0 is the headline field, so the same blob is reused with new text.
                    news.Set(0, "rates unchanged");
                    Assert.Equal(ClientStatus.Success, publisher.SendUpdate(7, "news.headline", news));
                }
                ClientUpdate update = Next(updates);
                Assert.Equal("rates unchanged", update.Update.GetString("headline"));
                // The service id is the publisher's 7, not the subscriber's 3, so the update
                // carries the id it was sent under.
                Assert.Equal(7u, update.ServiceId);
            }
        }
    }
}
