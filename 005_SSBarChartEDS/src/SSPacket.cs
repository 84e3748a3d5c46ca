/*
 * Turns one ddfplus Quote into a text packet of KEY=value lines joined by CRLF, and builds the ~=N
 * headers that other packets start with. The constructor stores the quote and calls Packetize.
 * Packetize sets the tick and bid/ask flags, reads the combined and previous sessions, and appends
 * fields in a fixed order. ToString returns the result, which the feed's NewQuote handler
 * enqueues. A null quote leaves the packet null.
 */
using System;
using ddfplus;

namespace SSBarChartEDS
{
    public class SSPacket
    {
        private string _packet;
        private string _tickFlag;
        private string _bidAskFlag;
        private Quote _quote = null;

        /// <summary>
        /// Adds one hour, then counts whole seconds from 1970-01-01 using raw ticks with no
        /// time-zone conversion. A time at that epoch itself yields 3600.
        /// </summary>
        public static String FormatTime(DateTime ATime)
        {
            ATime = ATime.AddHours(1.0); // move this back into the present
            DateTime dt = new DateTime(1970, 1, 1);
            long ep = (ATime.Ticks - dt.Ticks) / TimeSpan.TicksPerSecond;
            return ep.ToString();
        }
        /// <summary>
        /// The number is the enum member's position, so Error gives ~=1. Reordering _packetType
        /// changes every header.
        /// </summary>
        public static string PacketHeader(_packetType AType) 
        {
            return string.Format("~={0}", (int)AType);
        }

        public enum _packetType
        {
            Status,
            Error,
            Log,
            Message,
            Quote,
            Refresh,
            TimeStamp,
            Session
        }

        Session _session = null;
        Session _previous = null;

        public SSPacket(Quote AQuote)
        {
            _quote = AQuote;
            Packetize();
        }

        /// <summary>
        /// Flags left unset stay null and print as empty text, so the F line ends up empty, T, BA
        /// or TBA.
        /// </summary>
        private void SetFlags()
        {
            if (_quote.IsTrade) _tickFlag = "T";
            if (_quote.IsVolumeTrade) _tickFlag = "T";
            if (_quote.Permission == Permission.Matching_tick_Deleted) _tickFlag = "T";
            if (_quote.Permission == Permission.Matching_tick_Modfied) _tickFlag = "T";
            if (_quote.IsBidAsk) _bidAskFlag = "BA";

        }

        private void Packetize()
        {
            if (_quote == null) return;
            SetFlags();

            _session = _quote.Sessions["combined"];
            _previous = _quote.Sessions["previous"];

            _packet = string.Format("S={0}", _quote.Symbol);
            _packet = string.Format("{0}\r\nE={1}", _packet, _quote.ExchangeName);
            if (SSMain.EDSType == "TraderBytes")
                _packet = string.Format("{0}\r\n~=6", _packet);
            else
                _packet = string.Format("{0}\r\n~=7", _packet);
            // Session fields equal to zero are left out rather than sent as 0. Prices use
            // SSMain.us_format, while sizes and volume use the default ToString.
            if (_session.Open1 != 0)    _packet = string.Format("{0}\r\nO={1}", _packet, _session.Open1.ToString(SSMain.us_format));
            if (_session.High != 0)     _packet = string.Format("{0}\r\nH={1}", _packet, _session.High.ToString(SSMain.us_format));
            if (_session.Low != 0)      _packet = string.Format("{0}\r\nL={1}", _packet, _session.Low.ToString(SSMain.us_format));
            if (_session.Last != 0)     _packet = string.Format("{0}\r\nC={1}", _packet, _session.Last.ToString(SSMain.us_format));
            if (_session.Previous != 0) _packet = string.Format("{0}\r\nY={1}", _packet, _session.Previous.ToString(SSMain.us_format));
            // Bid and Ask are written only when positive, while the other fields are skipped only
            // when they are zero.
            if (_quote.Bid > 0)         _packet = string.Format("{0}\r\nB={1}", _packet, _quote.Bid.ToString(SSMain.us_format));
            if (_quote.Ask > 0)         _packet = string.Format("{0}\r\nA={1}", _packet, _quote.Ask.ToString(SSMain.us_format));
            if (_quote.BidSize != 0)    _packet = string.Format("{0}\r\nb={1}", _packet, _quote.BidSize.ToString());
            if (_quote.AskSize != 0)    _packet = string.Format("{0}\r\na={1}", _packet, _quote.AskSize.ToString());
            if (_session.Volume != 0)   _packet = string.Format("{0}\r\nV={1}", _packet, _session.Volume.ToString());
            if (_session.LastSize != 0) _packet = string.Format("{0}\r\nT={1}", _packet, _session.LastSize.ToString());
            // Y can appear twice: once from the combined session's Previous and again here from
            // the previous session's Close1.
            if (_previous != null)
            {
                if (_previous.Close1 != 0) _packet = string.Format("{0}\r\nY={1}", _packet, _previous.Close1.ToString(SSMain.us_format));
                if (_previous.OpenInterest != 0) _packet = string.Format("{0}\r\nI={1}", _packet, _previous.OpenInterest.ToString());
            }
            // Modified ticks get the T flag from SetFlags but no U time, because this test leaves
            // out Matching_tick_Modfied.
            if (_quote.IsTrade || _quote.IsVolumeTrade || _quote.Permission == Permission.Matching_tick_Deleted)
            {
                _packet = string.Format("{0}\r\nU={1}", _packet, FormatTime(_quote.Timestamp));
            }
            _packet = string.Format("{0}\r\nX=record:{1}, {2}, {3}, {4}", _packet, _quote.Record, _quote.Subrecord, _quote.Timestamp.ToString(), _quote.Permission);
            _packet = string.Format("{0}\r\nF={1}{2}", _packet, _tickFlag, _bidAskFlag);
        }

        public override string ToString()
        {
            return _packet;
        }
    }
}
