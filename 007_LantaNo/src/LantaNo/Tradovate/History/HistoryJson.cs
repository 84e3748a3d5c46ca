/*
 * Requests one-minute bar history over a Tradovate market-data WebSocket and turns each returned
 * chart into a pipe-delimited file. RequestHistory records the symbol in the Symbols queue and
 * sends an md/getChart frame. ProcessChartData, given a reply, deserializes its charts into
 * HistoryJson and hands their bars to ProcessHistoryBars, which writes the file under the working
 * directory and announces it on MainForm.QueueFeed. Requests and replies are paired only by order,
 * so replies must come back in the order their requests were sent.
 */
using Newtonsoft.Json.Linq;
using GarvaNor;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Text;

namespace LantaNo.Tradovate.History
{
    public class HistoryJson
    {
        public List<Bar> bars { get; set; }
    }

    /// <summary>
    /// Has no properties, so any histogram object in the JSON deserializes to an empty instance.
    /// </summary>
    public class Histogram { }   

    /// <summary>
    /// Property names match the chart bar JSON keys so Newtonsoft maps them directly.
    /// </summary>
    public class Bar
    {
        public DateTime timestamp { get; set; }
        public double open { get; set; }
        public double high { get; set; }
        public double low { get; set; }
        public double close { get; set; }
        public double upVolume { get; set; }
        public double downVolume { get; set; }
        public double upTicks { get; set; }
        public double downTicks { get; set; }
        public Histogram histogram { get; set; }
        public double bidVolume { get; set; }
        public double offerVolume { get; set; }
    }

    public class HistoryRequestClass
    {
        public string symbol { get; set; }

        public class ChartDescription 
        {
            public string underlyingType { get; set; }
            public int elementSize { get; set; }
            public string elementSizeUnit { get; set; }
            public bool withHistogram { get; set; }
        }

        public class TimeRange 
        {
            public string closestTimestamp { get; set; }
            public string asFarAsTimestamp { get; set; }
        }

        /// <summary>
        /// Both nested objects are created along with the request, so RequestHistory can set their
        /// fields without null checks.
        /// </summary>
        public ChartDescription chartDescription { get; set; } = new ChartDescription();
        public TimeRange timeRange { get; set; } = new TimeRange();
    }

    public class HistoryWorker : IDisposable
    {
        private SSTradovateClass Parent { get; set; } = null;
        private WebSocket4Net.WebSocket FeedSocket { get; set; } = null;
        // The symbols of the history requests sent, in order: each chart that comes back takes the
        // first one to name its file.
        private ConcurrentQueue<string> Symbols { get; set; } = new ConcurrentQueue<string>();
        
        public HistoryWorker(SSTradovateClass AParent, WebSocket4Net.WebSocket AFeedSocket)
        {
            try
            {
                Parent = AParent;
                FeedSocket = AFeedSocket;
            }
            catch (Exception ex)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), ex);
            }
        }

        public void Dispose()
        {
            try
            {
            }
            catch (Exception ex)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), ex);
            }
        }        

        /// <summary>
        /// Builds the md/getChart body from the symbol in AList and sends it as the endpoint line,
        /// the request id line, an empty line, then the JSON body. The window is the hour ending
        /// sixty minutes ago in UTC: at 14:30 UTC, closestTimestamp is 13:30 and asFarAsTimestamp
        /// is 12:30.
        /// </summary>
        public void RequestHistory(string[] AList)
        {
            try
            {
                HistoryRequestClass json = new HistoryRequestClass();
                
                // The shared counter is advanced first, as for a subscribe, so the id is not one
                // already used.
                int reqId = ++Parent.RequestId;

                json.symbol = SSLibrary.GetValue("symbol", AList);
                // Queued before the send so the symbol is already in place by the time a reply can
                // arrive.
                Symbols.Enqueue(json.symbol);

                json.chartDescription.underlyingType = "MinuteBar";
                json.chartDescription.elementSize = 1;
                json.chartDescription.elementSizeUnit = "UnderlyingUnits";
                json.chartDescription.withHistogram = false;

                json.timeRange.closestTimestamp = DateTime.UtcNow.AddMinutes(-60).ToString("yyyy-MM-ddTHH:mm");
                json.timeRange.asFarAsTimestamp = DateTime.UtcNow.AddMinutes(-120).ToString("yyyy-MM-ddTHH:mm");

                string jsonStr = Newtonsoft.Json.JsonConvert.SerializeObject(json);

                string msg = $"md/getChart\n{reqId}\n\n{jsonStr}";

                FeedSocket.Send(msg);
            }
            catch (Exception ex)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// Dequeues the symbol before checking the bars, so an empty chart still uses up its symbol
        /// and the next chart stays paired with the next request.
        /// </summary>
        private void ProcessHistoryBars(List<Bar> ABars)
        {
            try
            {
                Symbols.TryDequeue(out string symbol);

                if ((ABars == null)|| (ABars.Count == 0))
                {
                    MainForm.Log.Error(MethodBase.GetCurrentMethod(), "Bar Count is Zero");
                    return;
                }

                string interval = "1";

                // With symbol ABC the file is ABC.1; WriteAllText replaces any earlier file of
                // that name, so a repeated request overwrites it.
                string file = $"{symbol}.{interval}";

                StringBuilder sb = new StringBuilder();

                string path = $"{SSLibrary.GetWorkingDirectory()}\\Tradovate\\History";
                string fullPath = $"{path}\\{file}";

                // Each bar becomes one line: open|high|low|close|volume|timestamp|timestamp|,
                // where volume is upVolume plus downVolume, so 120 up and 80 down gives 200.
                foreach (Bar bar in ABars)
                {
                    sb.Append(bar.open).Append("|");
                    sb.Append(bar.high).Append("|");
                    sb.Append(bar.low).Append("|");
                    sb.Append(bar.close).Append("|");
                    sb.Append(bar.upVolume + bar.downVolume).Append("|");
                    sb.Append(bar.timestamp).Append("|");
                    sb.Append(bar.timestamp).Append("|");
                    sb.AppendLine();
                }

                if (!System.IO.Directory.Exists(path))
                {
                    System.IO.Directory.CreateDirectory(path);
                }

                System.IO.File.WriteAllText(fullPath, sb.ToString());

                var history = new SSHistoryClass();
                history.Feed = SSEnums.Vendors.Tradovate.ToString();
                history.Symbol = symbol;
                history.Interval = interval;
                history.Filename = fullPath;
                // Announced only after the file is written, so whoever reads the queue finds the
                // file complete.
                MainForm.QueueFeed.Enqueue(history.ToString());
            }
            catch (Exception ex)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// AJson is read dynamically as an object with d.charts; when charts is absent nothing is
        /// done and no symbol is dequeued. Each chart element goes through ProcessHistoryBars in
        /// array order.
        /// </summary>
        public void ProcessChartData(object AJson)
        {
            try
            {
                dynamic item = ((dynamic)AJson).d;

                dynamic dCharts = item.charts;

                if (dCharts != null)
                {
                    JArray jCharts = JArray.Parse(dCharts.ToString());

                    foreach (JObject jChart in jCharts)
                    {
                        HistoryJson history = Newtonsoft.Json.JsonConvert.DeserializeObject<HistoryJson>(jChart.ToString());

                        ProcessHistoryBars(history.bars);
                    }
                }
            }
            catch (Exception ex)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), ex);
            }
        }
    }
}
