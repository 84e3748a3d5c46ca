/*
 * Registers Error, Connect and Update handlers on a Client, attaches it to a ClientSession,
 * connects, subscribes, publishes one four-field blob under the same name and then blocks until
 * the Update handler signals or five seconds pass. The handlers are attached before the connect so
 * its events already have listeners. The exit code tells whether an update arrived.
 */
using System;
using System.Threading;
using Matrix;

// Example of the Matrix library: connects to a Matrix server, subscribes to a name, publishes an
// update under it and prints the fields of the update that comes back.
// Usage: MatrixExample.exe [tcp=host:port], tcp=127.0.0.1:7000 when not given.
internal static class Program
{
    private static int Main(string[] args)
    {
        string address = args.Length > 0 ? args[0] : "tcp=127.0.0.1:7000";
        const string subscription = "example.quote.ES";
        // Starts unsignalled. The Update handler sets it and the main thread waits on it, which is
        // how the arrival of an update reaches the exit code.
        ManualResetEvent received = new ManualResetEvent(false);

        using (ClientSession session = new ClientSession(false))
        using (Client client = new Client())
        {
            client.Error += (sender, error) => Console.WriteLine("Error: {0}", error);
            client.Connect += sender => Console.WriteLine("Connected to {0}", address);
            client.Update += (sender, update) =>
            {
                Console.WriteLine("Update for {0}:", update.Subscription);
                Blob fields = update.Update;
                for (int i = 0; i < fields.FieldCount; i++)
                {
                    BlobFieldType type = fields.GetFieldType(i);
                    // Fields that are not strings are read as double, so the Int32 field BS1
                    // holding 12 prints as 12.
                    object value = type == BlobFieldType.String ? (object)fields.GetString(i) : fields.GetDouble(i);
                    Console.WriteLine("  {0} ({1}) = {2}", fields.GetFieldDescription(i), type, value);
                }
                received.Set();
            };
            client.SetClientSession(session);
            try
            {
                session.Connect(address, "example", "");
            }
            catch (ClientStatusException e)
            {
                Console.WriteLine(e.Message);
                // Returning here still disposes client and session, since both using blocks are
                // left.
                return 1;
            }
            client.Subscribe(0, subscription, true);

            using (Blob quote = new Blob())
            {
                quote.Set(quote.AddField("B1", BlobFieldType.Double), 4501.25);
                quote.Set(quote.AddField("A1", BlobFieldType.Double), 4501.5);
                quote.SetInt32(quote.AddField("BS1", BlobFieldType.Int32), 12);
                quote.Set(quote.AddField("description", BlobFieldType.String), "E-mini S&P 500");
                session.SendUpdate(0, subscription, quote);
            }

            bool ok = received.WaitOne(5000);
            if (!ok)
                Console.WriteLine("No update within 5 s");
            session.Disconnect();
            return ok ? 0 : 1;
        }
    }
}
