/*
 * Holds a date and time as separate year-to-second fields plus a nanosecond part within the
 * second. It converts to and from DateTime, copies from another stamp or from the native timestamp
 * structure, and can read the current time from the native library. The stamp stores no time zone
 * or DateTime Kind.
 */
using System;

namespace Matrix
{
    public class BlobTimeStamp
    {
        public  System.UInt16   wYear;
        public  System.UInt16   wMonth;
        public  System.UInt16   wDay;
        public  System.UInt16   wHour;
        public  System.UInt16   wMinute;
        public  System.UInt16   wSecond;
        public  System.UInt32   dwNanoseconds;

        public BlobTimeStamp(BlobTimeStamp timestamp)
        {
            dwNanoseconds = timestamp.dwNanoseconds;
            wDay = timestamp.wDay;
            wHour = timestamp.wHour;
            wMinute = timestamp.wMinute;
            wMonth = timestamp.wMonth;
            wSecond = timestamp.wSecond;
            wYear = timestamp.wYear;
        }

        public BlobTimeStamp(DateTime dateTime)
        {
            // Takes only the fraction of the current second: the whole seconds are truncated by
            // the long cast and subtracted in ticks. For 10:00:01.5 that is 360015000000 -
            // 360010000000 = 5000000 ticks.
            Int64 ticks = (dateTime.TimeOfDay.Ticks -
                ((long)dateTime.TimeOfDay.TotalSeconds * TimeSpan.TicksPerSecond));
            dwNanoseconds = (uint)(Blob.NanosecondsPerTick * ticks);
            wSecond = (ushort)dateTime.Second;
            wMinute = (ushort)dateTime.Minute;
            wHour = (ushort)dateTime.Hour;
            wDay = (ushort)dateTime.Day;
            wMonth = (ushort)dateTime.Month;
            wYear = (ushort)dateTime.Year;
        }

        internal BlobTimeStamp(MATRIX._blob_timestamp timestamp)
        {
            dwNanoseconds = timestamp.dwNanoseconds;
            wDay = timestamp.wDay;
            wHour = timestamp.wHour;
            wMinute = timestamp.wMinute;
            wMonth = timestamp.wMonth;
            wSecond = timestamp.wSecond;
            wYear = timestamp.wYear;
        }

        /// <summary>
        /// The local time now, as the native library reads it.
        /// </summary>
        public static unsafe BlobTimeStamp CurrentBlobTime
        {
            get
            {
                // now is filled through its address by the native call, which is why the getter is
                // unsafe. Its status passes through Blob.BlobCheck before the stamp is built.
                MATRIX._blob_timestamp now;
                Blob.BlobCheck(Module1.BlobTimeSetNow(&now));
                return new BlobTimeStamp(now);
            }
        }

        public BlobTimeStamp()
        {
        }

        public static DateTime ToDateTime(BlobTimeStamp bts)
        {
            // DateTime throws ArgumentOutOfRangeException for invalid fields, so a stamp from the
            // parameterless constructor, with all fields zero, cannot be converted. The result has
            // Unspecified kind.
            DateTime    date = new DateTime(bts.wYear, bts.wMonth, bts.wDay, bts.wHour, bts.wMinute, bts.wSecond);

            // Integer division drops any nanoseconds below one whole tick, so a round trip through
            // DateTime keeps tick precision only.
            return date.AddTicks(bts.dwNanoseconds / Blob.NanosecondsPerTick);
        }

        public DateTime ToDateTime()
        {
            return BlobTimeStamp.ToDateTime(this);
        }
    }
}
