namespace LantaNo.Vendors.Schwab.Guts
{
    /// <summary>
    /// The price history request's settings. The lower-case member names go into the request URL
    /// as written.
    /// </summary>
    public class Enums
    {
        public enum PeriodType { undefined, day, month, year, ytd }

        public enum FrequencyType { undefined, minute, daily, weekly, monthly }

        public enum IntervalType { Undefined, Intraday, Daily, Weekly, Monthly }
    }
}
