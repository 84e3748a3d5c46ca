/*
 * An outer wrapper holds a single logonResult record of settable fields.
 */
using System;

namespace LantaNo.Vendors.CQG
{
    public class LogonResultClass
    {
        public LogonResult logonResult { get; set; }
    }

    public class LogonResult
    {
        public int resultCode { get; set; }
        public DateTime baseTime { get; set; }
        public string textMessage { get; set; }
        public int protocolVersionMinor { get; set; }
        public int protocolVersionMajor { get; set; }
        public int userId { get; set; }
        /// <summary>
        /// Unlike baseTime, serverTime is kept as a string, so nothing here parses it.
        /// </summary>
        public string serverTime { get; set; }
    }
}
