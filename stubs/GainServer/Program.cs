// Stand-in for Gain's price server: the console start of GainServer for a run by hand.
// Arguments: username password [port, 9210 when left out]. Each input line feeds a trade:
// "symbol bid ask last size [minutes ago]".
using System;
using System.Globalization;

namespace GainServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = args.Length > 2 ? int.Parse(args[2]) : 9210;
            using (GainServer server = new GainServer(args[0], args[1], port))
            {
                Console.WriteLine($"Gain stand-in on 127.0.0.1:{port}; feed lines: symbol bid ask last size [minutes ago]");
                string line;
                while ((line = Console.ReadLine()) != null)
                {
                    string[] f = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    if (f.Length < 5) continue;
                    double minutes = f.Length > 5 ? double.Parse(f[5], CultureInfo.InvariantCulture) : 0;
                    server.Feed(f[0], double.Parse(f[1], CultureInfo.InvariantCulture), double.Parse(f[2], CultureInfo.InvariantCulture), double.Parse(f[3], CultureInfo.InvariantCulture), int.Parse(f[4]), DateTime.UtcNow.AddMinutes(-minutes));
                }
            }
        }
    }
}
