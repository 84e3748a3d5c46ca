// Stand-in for IG's servers: the console start of IGServer for a run by hand.
// Arguments: restPort pushPort identifier password apiKey. Each input line feeds a price:
// "epic bid offer last size [minutes ago]".
using System;
using System.Globalization;

namespace IGServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            using (IGServer server = new IGServer(int.Parse(args[0]), int.Parse(args[1]), args[2], args[3], args[4]))
            {
                Console.WriteLine($"IG stand-in: REST on 127.0.0.1:{args[0]}, push server on 127.0.0.1:{args[1]}; feed lines: epic bid offer last size [minutes ago]");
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
