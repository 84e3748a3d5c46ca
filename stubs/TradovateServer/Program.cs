// Stand-in for Tradovate's servers: the console start of TradovateServer for a run by hand.
// Arguments: port name password. Each input line feeds a price:
// "symbol price size bid ask [minutes ago]".
using System;
using System.Globalization;

namespace Stubs.Tradovate
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            using (TradovateServer server = new TradovateServer(int.Parse(args[0]), args[1], args[2]) { Log = Console.WriteLine })
            {
                Console.WriteLine($"Tradovate stand-in on 127.0.0.1:{args[0]}; feed lines: symbol price size bid ask [minutes ago]");
                string line;
                while ((line = Console.ReadLine()) != null)
                {
                    string[] f = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    if (f.Length < 5) continue;
                    double minutes = f.Length > 5 ? double.Parse(f[5], CultureInfo.InvariantCulture) : 0;
                    server.Feed(f[0], double.Parse(f[1], CultureInfo.InvariantCulture), int.Parse(f[2]), double.Parse(f[3], CultureInfo.InvariantCulture), double.Parse(f[4], CultureInfo.InvariantCulture), DateTime.UtcNow.AddMinutes(-minutes));
                }
            }
        }
    }
}
