/*
 * Runs the SSBarChartEDS program as a child process under mono through Ensign.exe, writing command
 * lines to its standard input. Each test then checks the program's standard output and the log of
 * an in-process ddfplus Server. Each test gets its own Server, started in the constructor and
 * disposed afterwards. Steps that are Actions call Server.Feed between commands to push a quote.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using ddfplusServer;
using Xunit;

namespace Tests.BarChart
{
    /// <summary>
    /// Each test runs SSBarChartEDS in its own process through the charting program's stand-in
    /// (stubs/Ensign), as the README does, against an in-process stand-in ddfplus server.
    /// </summary>
    public class SSBarChartEDSTests : IDisposable
    {
        private readonly StringWriter _serverLog = new StringWriter();
        private readonly Server _server = new Server();

        public SSBarChartEDSTests()
        {
            // TextWriter.Synchronized serializes every write, so log lines from any thread reach
            // the StringWriter whole; the tests read it only after Run returns.
            _server.Log = TextWriter.Synchronized(_serverLog);
            _server.Start();
        }

        public void Dispose()
        {
            _server.Dispose();
        }

        /// <summary>Sends each step's command (a string) or runs it (an Action), then waits for the program to close; returns what the stand-in printed.</summary>
        private static string Run(string arguments, params object[] steps)
        {
            string ensign = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Ensign.exe");
            ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + ensign + "\" " + arguments) { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true };
            using (Process p = Process.Start(info))
            {
                // Reading starts before any input is sent, so stdout keeps draining while the
                // steps run; read only at the end, a full pipe could block the child and
                // WaitForExit would time out.
                Task<string> output = p.StandardOutput.ReadToEndAsync();
                foreach (object step in steps)
                {
                    // The fixed 800 ms pause comes before every step, Actions included, so a quote
                    // is fed only after the previous command has had time to take effect.
                    Thread.Sleep(800);
                    if (step is Action) ((Action)step)();
                    else p.StandardInput.WriteLine(step);
                }
                // After 20 s a program that ignored E, is killed, so the test fails on the
                // assertion instead of hanging.
                bool closed = p.WaitForExit(20000);
                if (!closed) p.Kill();
                Assert.True(closed, "E, closes the program");
                // Result completes once the process exits and closes stdout; CRLF becomes \n so
                // the expected strings can use \n.
                return output.Result.Replace("\r\n", "\n");
            }
        }

        [Fact]
        public void CaptionEDSGivesBarChartPackets()
        {
            // Started with the EDS argument, the same fed quote gives a packet marked ~=7, where
            // QuotesReachUdpAsPackets without it gets ~=6.
            string output = Run("EDS", "C,T,demo,secret,0,0", "L,ESZ5", (Action)(() => _server.Feed("ESZ5", 4501.5, 3, "CME")), "E,");
            Assert.Contains("packet:\nS=ESZ5\nE=CME\n~=7\n", output);
        }

        [Fact]
        public void CommandsLogInSubscribeUnsubscribeDisconnectAndClose()
        {
            // L adds ESZ5 and NQZ5, S adds GC, s removes NQZ5 and D disconnects; the server log
            // shows the three-symbol list, then ESZ5,GC.
            string output = Run("", "C,T,demo,secret,0,0", "L,ESZ5,NQZ5", "S,GC", "s,NQZ5", "D,", "E,");
            string server = _serverLog.ToString();
            Assert.Contains("login demo", server);
            Assert.Contains("symbols demo: ESZ5,NQZ5,GC", server);
            Assert.Contains("symbols demo: ESZ5,GC", server);
            Assert.Contains("closed demo", server);
            Assert.Contains("symbol box:\nESZ5\nGC", output);
        }

        [Fact]
        public void TheSeventhDropDisconnectsAndTheNextLoginResubscribes()
        {
            // L,ESZ5 comes before any login; the assertion needs a login line followed at once by
            // ESZ5's symbols line, so a later login must resend the list.
            Run("", "L,ESZ5", "C,T,demo,secret,0,0", "C,T,demo,secret,0,0", "C,T,demo,secret,0,0", "C,T,demo,secret,0,0",
                "C,T,demo,secret,0,0", "C,T,demo,secret,0,0", "C,T,demo,secret,0,0", "C,T,demo,secret,0,0", "E,");
            Assert.Contains("login demo\nsymbols demo: ESZ5\n", _serverLog.ToString().Replace("\r\n", "\n"));
        }

        [Fact]
        public void QuotesReachUdpAsPackets()
        {
            string output = Run("", "C,T,demo,secret,0,0", "L,ESZ5", (Action)(() => _server.Feed("ESZ5", 4501.5, 3, "CME")), "E,");
            Assert.Contains("packet:\nS=ESZ5\nE=CME\n~=6\nO=4501.5\nH=4501.5\nL=4501.5\nC=4501.5\nV=3\nT=3\n", output);
        }

        [Fact]
        public void StatusMessageAndErrorEventsAreLogged()
        {
            // The doubled comma makes an empty symbol, reported on a ~=1 line that lists every
            // entry with its =sSB suffix.
            string output = Run("", "C,T,demo,secret,0,0", "L,ESZ5,,NQZ5", "E,");
            Assert.Contains("~=0|M=Changed from Offline to Online", output);
            Assert.Contains("~=3|M=logged in as demo", output);
            Assert.Contains("~=1|M=empty symbol in ESZ5=sSB,=sSB,NQZ5=sSB", output);
        }

        [Fact]
        public void EmptyCommandIsDropped()
        {
            // The empty first line is echoed as ~=2 with nothing after M=, and the L command after
            // it still fills the symbol box.
            string output = Run("", "", "L,ESZ5", "E,");
            Assert.Contains("~=2|M=\n~=2|M=L,ESZ5", output);
            Assert.Contains("symbol box:\nESZ5", output);
        }
    }
}
