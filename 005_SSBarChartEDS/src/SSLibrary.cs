/*
 * Converts exchange times given in US Central time to UTC or to the machine's local time, shifting
 * by the whole-hour offsets read from the system time-zone database.
 */
using System;

namespace SSBarChartEDS
{
    class SSLibrary
    {
        private static TimeZoneInfo _tzInfoLocal = TimeZoneInfo.Local;
        private static TimeZoneInfo _tzInfoCentral = TimeZoneInfo.FindSystemTimeZoneById("Central Standard Time");

        /// <summary>
        /// Subtracts only whole hours of the Central offset, which already includes daylight time.
        /// </summary>
        public static DateTime CentralTimeToUtc(DateTime ATime)
        {
            TimeSpan ts = _tzInfoCentral.GetUtcOffset(ATime);
            int h = ts.Hours;
            ATime = ATime.AddHours(-1 * h);

            return ATime;
        }

        public static DateTime CentralTimeToLocal(DateTime ATime)
        {
            DateTime currentTime = DateTime.Now;
            DateTime utcTime = CentralTimeToUtc(ATime);
            // The local offset is taken at the current moment, not at ATime. For example, 10:00
            // Central in winter becomes 16:00 UTC, and at a present local offset of +1 it becomes
            // 17:00.
            TimeSpan ts = _tzInfoLocal.GetUtcOffset(currentTime);
            int h = ts.Hours;
            ATime = utcTime.AddHours(h);

            return ATime;
        }
    }
}
