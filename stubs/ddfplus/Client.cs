// Stand-in for Barchart's ddfplus client library (ddfplus.Client, Quote, Session): the members that
// 005_SSBarChartEDS calls. A Client takes the lines that Connection reads from the stand-in server
// (stubs/ddfplusServer) and raises them as events; setting Symbols sends the subscription list.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using ddfplus.Net;

namespace ddfplus
{
    public enum Permission { Matching_tick_Deleted = 1, Matching_tick_Modfied = 2 }

    public class OHLCQuote
    {
    }

    public class Session
    {
        public double Open1, High, Low, Last, Previous, Close1;
        public int Volume, LastSize, OpenInterest;
    }

    /// <summary>The sessions of a quote by name ("combined", "previous"); null for a name it lacks.</summary>
    public class SessionList
    {
        private readonly Dictionary<string, Session> _sessions = new Dictionary<string, Session>();

        public Session this[string name]
        {
            get { Session s; return _sessions.TryGetValue(name, out s) ? s : null; }
            internal set { _sessions[name] = value; }
        }
    }

    public class Quote
    {
        public string Symbol, ExchangeName, Record, Subrecord;
        public DateTime Timestamp;
        public bool IsTrade, IsVolumeTrade, IsBidAsk;
        public Permission Permission;
        public double Bid, Ask;
        public int BidSize, AskSize;
        public readonly SessionList Sessions = new SessionList();
    }

    public class Client
    {
        public class ErrorEventArgs : EventArgs { public string Description; }
        public class NewQuoteEventArgs : EventArgs { public Quote Quote; }
        public class NewMessageEventArgs : EventArgs { public byte[] Message; }
        public class NewTimestampEventArgs : EventArgs { public DateTime Timestamp; }

        public event EventHandler<ErrorEventArgs> Error;
        public event EventHandler<NewQuoteEventArgs> NewQuote;
        public event EventHandler<NewMessageEventArgs> NewMessage;
        public event EventHandler<NewTimestampEventArgs> NewTimestamp;

        internal string SymbolList = "";

        public Client()
        {
            Connection.Add(this);
        }

        /// <summary>The whole subscription set, "A=sSB,B=sSB"; each assignment replaces it.</summary>
        public string Symbols
        {
            set { SymbolList = value ?? ""; Connection.SendSymbols(); }
        }

        /// <summary>One line from the server, fields split at tabs: M message, E error, Q quote.</summary>
        internal void Receive(string[] f)
        {
            switch (f[0])
            {
                case "M":
                    NewMessage?.Invoke(this, new NewMessageEventArgs { Message = Encoding.UTF8.GetBytes(f[1]) });
                    break;
                case "E":
                    Error?.Invoke(this, new ErrorEventArgs { Description = f[1] });
                    break;
                case "Q":
                    // Q symbol exchange kind ticks open high low last lastsize volume
                    Func<int, double> d = i => double.Parse(f[i], CultureInfo.InvariantCulture);
                    Quote q = new Quote { Record = f[0], Symbol = f[1], ExchangeName = f[2], Subrecord = f[3], IsTrade = f[3] == "T", Timestamp = new DateTime(long.Parse(f[4])) };
                    q.Sessions["combined"] = new Session { Open1 = d(5), High = d(6), Low = d(7), Last = d(8), LastSize = int.Parse(f[9]), Volume = int.Parse(f[10]) };
                    NewQuote?.Invoke(this, new NewQuoteEventArgs { Quote = q });
                    break;
            }
        }
    }
}
