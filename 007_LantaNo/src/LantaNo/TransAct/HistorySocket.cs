/*
 * Fetches bar history for one symbol and interval over a websocket, rewrites it as a
 * pipe-separated text file under the working directory, and then queues a notice naming that file.
 * HistorySocket handles this as a single round trip. Connect opens the socket, the open handler
 * sends the serialized Request, and the first message is parsed and written. The socket is then
 * closed, which detaches every handler. The other classes are JSON message shapes for backfill,
 * logon, price subscription and contract requests; their property names serve as the JSON keys, so
 * renaming one changes the wire format.
 */
using Newtonsoft.Json;
using GarvaNor;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using WebSocketSharp;

namespace LantaNo.TransAct
{
    public class HistorySocket
    {
        public string Symbol { get; set; } = string.Empty;
        public string Interval { get; set; } = string.Empty;
        private SSLog _log = null;
        /// <summary>
        /// Supplied by the caller; it receives one history notice for each file this object writes,
        /// and nothing when processing fails.
        /// </summary>
        private SSQueue _feedQueue = null;
        private WebSocket _webSocket = null;

        /// <summary>
        /// Prices in the response are multiplied by this value; left at its default of 0, every
        /// written price is 0.
        /// </summary>
        public double MinPriceIncrement { get; set; }
        /// <summary>
        /// Serialized as is by the open handler and by Download, so it must be assigned before
        /// Connect is called.
        /// </summary>
        public RequestBackfillType Request = null;
        private List<string> _data = new List<string>();
        /// <summary>
        /// Only the open handler assigns this, setting it to true; closing the socket leaves it
        /// unchanged.
        /// </summary>
        private bool _connected = false;
        public bool Connected
        {
            get { return _connected; }
        }

        /// <summary>
        /// Builds the socket with the backfillapi subprotocol and attaches all four handlers but
        /// does not connect, so Request and MinPriceIncrement can still be set before Connect.
        /// </summary>
        public HistorySocket(SSQueue AFeedQueue, SSLog ALog)
        {
            _log = ALog;
            _feedQueue = AFeedQueue;

            _webSocket = new WebSocket("wss://backfill.transactfutures.com:1869", new[] { "backfillapi" });

            _webSocket.OnOpen += _webSocket_OnOpen;
            _webSocket.OnError += _webSocket_OnError;
            _webSocket.OnClose += _webSocket_OnClose;
            _webSocket.OnMessage += _webSocket_OnMessage;
        }

        /// <summary>
        /// Sending from the open handler means the request goes out as soon as the handshake
        /// completes, and the server's reply then arrives in the message handler.
        /// </summary>
        private void _webSocket_OnOpen(object sender, EventArgs e)
        {
            _connected = true;
            _log.Add("Transact.HistorySocket._webSocket_OnOpen", "Connected");
            SendRequest();
        }

        /// <summary>
        /// CleanUp detaches every handler, so once closed this instance raises no more events, even
        /// if Connect were called again.
        /// </summary>
        private void _webSocket_OnClose(object sender, CloseEventArgs e)
        {
            string lReason = e.Reason;
            _log.Add("Transact.HistorySocket._webSocket_OnClose", lReason);
            CleanUp();
        }

        /// <summary>
        /// A single message is taken as the whole response: it is parsed and written to disk first,
        /// and only then is the close started.
        /// </summary>
        private void _webSocket_OnMessage(object sender, MessageEventArgs e)
        {
            _log.Add("Transact.RecapClass._webSocket_OnMessage: " + Symbol, e.Data.Length.ToString() + " packet length");

            ProcessHistory(e);

            Disconnect();
        }

        /// <summary>
        /// Errors are only logged; the socket is neither closed nor retried here.
        /// </summary>
        private void _webSocket_OnError(object sender, WebSocketSharp.ErrorEventArgs e)
        {
            string lMessage = e.Message;
            _log.Add("Transact.HistorySocket._webSocket_OnError", lMessage);
        }

        private void SendRequest()
        {
            string lMessage = JsonConvert.SerializeObject(Request);
            Send(lMessage);
        }

        /// <summary>
        /// Any exception from the socket is logged and swallowed, so the caller gets no sign that
        /// the send failed.
        /// </summary>
        public void Send(string AMessage)
        {
            try
            {
                _webSocket.Send(AMessage);
            }
            catch (Exception e)
            {
                _log.Add("HistorySocket.Send Exception", e.Message);
            }
        }

        public void Connect()
        {
            _webSocket.Connect();
        }

        private void CleanUp()
        {
            _webSocket.OnOpen -= _webSocket_OnOpen;
            _webSocket.OnError -= _webSocket_OnError;
            _webSocket.OnClose -= _webSocket_OnClose;
            _webSocket.OnMessage -= _webSocket_OnMessage;

            _log.Add("Transact.HistorySocket.CleanUp", "Done");
        }

        /// <summary>
        /// CloseAsync returns at once; the close handler, and with it CleanUp, runs later when the
        /// close finishes.
        /// </summary>
        public void Disconnect()
        {
            _webSocket.CloseAsync();
        }

        /// <summary>
        /// Returns null instead of throwing when the file cannot be opened, and the caller checks
        /// for that; new StreamWriter(path) replaces any existing file of that name.
        /// </summary>
        private StreamWriter GetStreamWriter(string AFile)
        {
            StreamWriter lResult = null;
            try
            {
                lResult = new StreamWriter(AFile);
            }
            catch (Exception e)
            {
                _log.Add("TransAct.HistorySocket.GetStreamWriter Exception", e.Message);
            }
            return lResult;
        }

        /// <summary>
        /// The response holds one JSON bar per line. Each bar becomes one pipe-separated line of
        /// the form open|high|low|close|vol|time|time|, with prices multiplied by
        /// MinPriceIncrement.
        /// </summary>
        private void ProcessHistory(MessageEventArgs e)
        {
            int lLine = 0;
            TransActHistoryResponse lTH = null;
            try
            {
                // When the data ends with a newline, splitting leaves a final empty item, which
                // the loop below skips.
                string[] lItems = e.Data.Split('\n');
                if (lItems.Count() == 0)
                {
                    _log.Add("TransActd.HistorySocket.ProcessHistory", "Not processing file due data[] == null.");
                    return;
                }

                // A first line of EMPTY ends the download with no file written and no notice
                // queued.
                if (lItems[0] == "EMPTY")
                {
                    _log.Add("TransActd.HistorySocket.ProcessHistory", "Not processing file due data[] == EMPTY.");
                    return;
                }

                StringBuilder lBuilder = new StringBuilder();
                // Files go under TransAct\History in the working directory, which is created below
                // when absent.
                string lDir = SSLibrary.GetWorkingDirectory() + "\\TransAct\\History\\";
                // The increment is converted to decimal once so the price products stay in
                // decimal; with an increment of 0.25, a high of "2,591.00" becomes 647.75.
                decimal lMult = (decimal) MinPriceIncrement;
                if (Directory.Exists(lDir) == false)
                {
                    Directory.CreateDirectory(lDir);
                }

                // The file name is Symbol and Interval joined by a dot, so Symbol ES with Interval
                // D writes History\ES.D, and each later download for the same pair replaces that
                // file.
                string lSymbol = Symbol + "." + Interval;
                string lFile = lDir + lSymbol;
                
                foreach (string lItem in lItems)
                {
                    lLine++;
                    // A line that deserializes to null, such as an empty one, is skipped and adds
                    // no output row.
                    TransActHistoryResponse lResp = JsonConvert.DeserializeObject<TransActHistoryResponse>(lItem);
                    if (lResp == null)
                    {
                        continue;
                    }
                    lTH = lResp;
                    // The timestamp is read as Unix seconds: 86400 becomes one day after the epoch
                    // in UTC, which ToLocalTime then shifts to the machine's time zone before
                    // formatting.
                    long lTime = SSLibrary.StrToLong(lResp.timestamp, 0);
                    DateTime lDate = new System.DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
                    DateTime lBarTime = lDate.AddSeconds(lTime).ToLocalTime();
                    // Convert.ToDecimal uses the invariant culture, so a dot is the decimal
                    // separator and a comma is the group separator, such as "2,591.00".
                    lBuilder.Append(Convert.ToDecimal(lResp.open, CultureInfo.InvariantCulture) * lMult).Append("|");
                    lBuilder.Append(Convert.ToDecimal(lResp.high, CultureInfo.InvariantCulture) * lMult).Append("|");
                    lBuilder.Append(Convert.ToDecimal(lResp.low, CultureInfo.InvariantCulture) * lMult).Append("|");
                    lBuilder.Append(Convert.ToDecimal(lResp.close, CultureInfo.InvariantCulture) * lMult).Append("|");
                    // Convert.ToInt64 parses only an integer, so unlike the prices, a volume with
                    // a group separator or decimal point throws and the whole file is abandoned.
                    lBuilder.Append(Convert.ToInt64(lResp.vol)).Append("|");
                    // The same local bar time fills both time fields, in 24-hour form.
                    lBuilder.Append(lBarTime.ToString("yyyy-MM-dd HH:mm:ss")).Append("|");
                    lBuilder.Append(lBarTime.ToString("yyyy-MM-dd HH:mm:ss")).Append("|");
                    // Rows end with CRLF regardless of the line endings in the response.
                    lBuilder.Append("\r\n");
                }

                // The file is opened and written only after every line has parsed. A bad line throws
                // into the catch below, which leaves the earlier file untouched and queues no notice.
                StreamWriter lWriter = GetStreamWriter(lFile);
                if (lWriter == null)
                {
                    _log.Add("TransActd.HistorySocket.ProcessHistory", "Not processing file due to an error.");
                    return;
                }

                lWriter.Write(lBuilder.ToString());
                lWriter.Flush();
                lWriter.Close();
                lWriter.Dispose();
                lWriter = null;

                lBuilder.Clear();
                lBuilder = null;

                // The notice carries the feed, symbol, interval and full file path; its string
                // form is what goes onto the queue for consumers of the feed.
                SSHistoryClass lHC = new SSHistoryClass();
                lHC.Feed = SSEnums.Vendors.TransAct.ToString();
                lHC.Symbol = Symbol;
                lHC.Interval = Interval;
                lHC.Filename = lFile;

                _feedQueue.Enqueue(lHC.ToString());

            }
            catch (Exception ex)
            {
                // Errors from splitting, directory creation, conversion or writing all end here
                // and are only logged.
                _log.Add("TransActd.HistorySocket.ProcessHistory Exception", ex.Message);
            }
        }

        /// <summary>
        /// Resends the current Request on the existing connection without reconnecting; it only
        /// reaches the server while the socket is open, and a failed send is logged by Send.
        /// </summary>
        public void Download()
        {
            string lMessage = JsonConvert.SerializeObject(Request);
            Send(lMessage);
        }
    }

    /// <summary>
    /// Backfill request message; every field is a string, including the Unix-second times and the
    /// is_initial flag, and RecapSocket fills cmd with BACKFILL, type with day and period with D.
    /// </summary>
    public class RequestBackfillType
    {
        public string cmd { get; set; }
        public string type { get; set; }
        public string session_key { get; set; }
        public string start_time { get; set; }
        public string end_time { get; set; }
        public string contract_id { get; set; }
        public string is_initial { get; set; }
        public string period { get; set; }
        public RequestBackfillType()
        {
        }
    }

    public class AccountsList
    {
        public List<List<string>> L { get; set; }
        public List<List<string>> T { get; set; }
        public List<List<string>> S { get; set; }
        public AccountsList()
        {
        }
    }

    public class UserLogonResponse
    {
        public string cmd { get; set; }
        public string status { get; set; }
        public string username { get; set; }
        public string mode { get; set; }
        public AccountsList accounts_list { get; set; }

        public UserLogonResponse()
        {
        }
    }

    public class AuthLogonType
    {
        public string cmd { get; set; }
        public string username { get; set; }
        public string clear_pw { get; set; }
        public string api_key { get; set; }
        public string account_id { get; set; }
        public string mode { get; set; }
        public AuthLogonType()
        {
        }
    }
    /// <summary>
    /// Has the same fields as AuthLogonType, so both serialize to the same JSON shape and differ
    /// only in type name.
    /// </summary>
    public class AccountLogonType
    {
        public string cmd { get; set; }
        public string username { get; set; }
        public string clear_pw { get; set; }
        public string api_key { get; set; }
        public string account_id { get; set; }
        public string mode { get; set; }
        public AccountLogonType()
        {
        }
    }
    public class AccountLogonResponseType
    {
        public string cmd { get; set; }
        public string status { get; set; }
        public string account_id { get; set; }
        public string session_key { get; set; }
        public string mode { get; set; }
        public string order_host { get; set; }
        public string order_port { get; set; }
        public string price_host { get; set; }
        public string price_port { get; set; }
        public AccountLogonResponseType()
        {
        }
    }
    public class PriceLogonType
    {
        public string cmd { get; set; }
        public string username { get; set; }
        public string account_id { get; set; }
        public string session_key { get; set; }
        public PriceLogonType()
        {
        }
    }
    public class PriceLogonResponesType
    {
        //"{\"cmd\":\"LOGON\",\"status\":\"Successful\"}"

        public string cmd { get; set; }
        public string status { get; set; }
        public PriceLogonResponesType()
        {
        }
    }
    public class PriceSubscribeType
    {
        public string cmd { get; set; }
        public string contract_id { get; set; }
        public string session_key { get; set; }
        public string type { get; set; }
        public PriceSubscribeType()
        {
        }
    }

    public class ContractsRequestType
    {
        public string cmd { get; set; }
        public string username { get; set; }
        public string account_id { get; set; }
        public string session_key { get; set; }
        public ContractsRequestType()
        {
        }
    }

    /// <summary>
    /// Every field, numeric ones included, is text; RecapSocket reads only contract_id, and the
    /// sockets take their price increment as a separate double property.
    /// </summary>
    public class ContractType
    {
        public string contract_id { get; set; }
        public string securitydesc { get; set; }
        public string minpriceincrement { get; set; }
        public string minpriceincrementamount { get; set; }
        public string symboldivider { get; set; }
        public string prior_session_close { get; set; }
        public string exchangeid { get; set; }
        public string description { get; set; }
        public string tickvalue { get; set; }
        public ContractType()
        {
        }
    }

    public class ContractsRequestResponseType
    {
        public string cmd { get; set; }
        public string status { get; set; }
        public string account_id { get; set; }
        public List<ContractType> contracts_list { get; set; }
        public ContractsRequestResponseType()
        {
            // Starting with an empty list means a response without contracts_list still leaves a
            // non-null list.
            contracts_list = new List<ContractType>();
        }
    }

    /// <summary>
    /// One bar line of a backfill response; both ProcessHistory methods read timestamp, open, high,
    /// low, close and vol, and neither reads the other fields.
    /// </summary>
    public class TransActHistoryResponse
    {
        public string contract_id { get; set; }
        public string timestamp { get; set; }
        public string high { get; set; }
        public string low { get; set; }
        public string close { get; set; }
        public string open { get; set; }
        public string vol { get; set; }
        public string num_of_trades { get; set; }
        public Pv pv { get; set; }
        public TransActHistoryResponse()
        {
        }
    }
}
