using System;

namespace LantaNo.BarChart
{
    /// <summary>
    /// The reply of Barchart's history request: a status, and the bars when there are any.
    /// </summary>
    public class SSBarChartHistoryPacket
    {
        public Status status { get; set; }
        public Result[] results { get; set; }
    }

    public class Status
    {
        public int code { get; set; }
        public string message { get; set; }
    }

    public class Result
    {
        public DateTime timestamp { get; set; }
        public string tradingDay { get; set; }
        public double open { get; set; }
        public double high { get; set; }
        public double low { get; set; }
        public double close { get; set; }
        public long volume { get; set; }
    }
}
