/*
 * Builds a one-shot recap for a single contract. It asks the backfill websocket for the last six
 * days of daily bars, takes the two latest non-empty lines as today and yesterday, and queues one
 * pipe-formatted recap packet. The constructor prepares the socket and Execute connects. The open
 * handler then sends a request built from the session key and contract id, and the first message
 * is processed before the socket is closed and its handlers detached. Every method catches its own
 * exceptions and logs them, so a failure shows up as a log entry and a missing packet rather than
 * reaching the caller.
 */
using Newtonsoft.Json;
using GarvaNor;
using System;
using System.Reflection;
using System.Text;
using WebSocketSharp;

namespace LantaNo.TransAct
{
    public class RecapSocket
    {
        private SSLog _log = null;
        private SSQueue _feedQueue = null;
        private string _symbol = string.Empty;
        private ContractType _contract = null;
        private string _sessionKey = string.Empty;
        private WebSocket _webSocket = null;

        /// <summary>
        /// Multiplies every recap price; it must be set before the response arrives, since at the
        /// default of 0 all prices become 0.
        /// </summary>
        public double MinPriceIncrement { get; set; }
        /// <summary>
        /// Only stores its inputs and builds the socket; nothing is sent until Execute connects.
        /// </summary>
        public RecapSocket(string ASymbol, ContractType AContract, SSLog ALog, string ASessionKey, SSQueue AFeedQueue)
        {
            try
            {
                _log = ALog;
                _symbol = ASymbol;
                _contract = AContract;
                _sessionKey = ASessionKey;
                _feedQueue = AFeedQueue;

                InitSocket();
            }
            catch (Exception e)
            {
                _log.Exception(System.Reflection.MethodBase.GetCurrentMethod(), e);
            }
        }
        private void InitSocket()
        {
            try
            {
                // Same endpoint and subprotocol as HistorySocket; the request alone decides what
                // comes back.
                _webSocket = new WebSocket("wss://backfill.transactfutures.com:1869", new[] { "backfillapi" });

                _webSocket.OnOpen += _webSocket_OnOpen;
                _webSocket.OnError += _webSocket_OnError;
                _webSocket.OnClose += _webSocket_OnClose;
                _webSocket.OnMessage += _webSocket_OnMessage;
            }
            catch (Exception e)
            {
                _log.Exception(System.Reflection.MethodBase.GetCurrentMethod(), e);
            }
        }

        /// <summary>
        /// Runs from the close handler; once the handlers are detached, this instance raises no
        /// further events.
        /// </summary>
        private void CleanUp()
        {
            try
            {
                _webSocket.OnOpen -= _webSocket_OnOpen;
                _webSocket.OnError -= _webSocket_OnError;
                _webSocket.OnClose -= _webSocket_OnClose;
                _webSocket.OnMessage -= _webSocket_OnMessage;

                _log.Add("Transact.RecapSocket.CleanUp", "Done");
            }
            catch (Exception e)
            {
                _log.Exception(System.Reflection.MethodBase.GetCurrentMethod(), e);
            }
        }
        /// <summary>
        /// Called only after a message has been processed; CloseAsync returns before the close
        /// completes.
        /// </summary>
        private void Disconnect()
        {
            try
            {
                _webSocket.CloseAsync();

            }
            catch (Exception e)
            {
                _log.Exception(System.Reflection.MethodBase.GetCurrentMethod(), e);
            }
        }

        /// <summary>
        /// Returns now minus six days in Unix seconds, as text. If now were 1,000,000 seconds after
        /// the epoch, the start would be 1,000,000 − 518,400 = 481,600; the cast to long drops any
        /// fraction.
        /// </summary>
        private string GetStartTime()
        {
            string lResult = string.Empty;
            try
            {
                DateTime lTod = DateTime.UtcNow.AddDays(-6);
                // The epoch here has unspecified kind and DateTime.UtcNow is UTC, so the seconds
                // are counted from UTC, as Unix time is. The local UTC offset does not change
                // the value.
                DateTime start = new DateTime(1970, 1, 1);
                TimeSpan diff = lTod - start;
                double secs = diff.TotalSeconds;
                long lSeconds = (long)secs;
                lResult = lSeconds.ToString();
            }
            catch (Exception e)
            {
                _log.Exception(System.Reflection.MethodBase.GetCurrentMethod(), e);
            }

            return lResult;
        }

        /// <summary>
        /// Current time in Unix seconds; together with the start time it spans six days, so the
        /// daily request can return several bars, of which only the last two are used.
        /// </summary>
        private string GetEndTime()
        {
            string lResult = string.Empty;
            try
            {
                DateTime lTod = DateTime.UtcNow;
                DateTime start = new DateTime(1970, 1, 1);
                TimeSpan diff = lTod - start;
                double secs = diff.TotalSeconds;
                long lSeconds = (long)secs;
                lResult = lSeconds.ToString();
            }
            catch (Exception e)
            {
                _log.Exception(System.Reflection.MethodBase.GetCurrentMethod(), e);
            }

            return lResult;
        }

        /// <summary>
        /// Only opens the connection; the request itself is sent from the open handler.
        /// </summary>
        public void Execute()
        {
            try
            {
                _webSocket.Connect();

            }
            catch (Exception e)
            {
                _log.Exception(System.Reflection.MethodBase.GetCurrentMethod(), e);
            }
        }

        private void _webSocket_OnOpen(object sender, EventArgs e)
        {
            try
            {
                _log.Add("Transact.RecapSocket._webSocket_OnOpen", "Connected");
                SendRequest();
            }
            catch (Exception ex)
            {
                _log.Exception(System.Reflection.MethodBase.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// The first message is treated as the whole response: it is processed, and then the close
        /// is started.
        /// </summary>
        private void _webSocket_OnMessage(object sender, MessageEventArgs e)
        {
            try
            {
                _log.Add("Transact.RecapClass._webSocket_OnMessage: " + _symbol, e.Data.Length.ToString() + " packet length");

                ProcessHistory(e);

                Disconnect();
            }
            catch (Exception x)
            {
                _log.Exception(System.Reflection.MethodBase.GetCurrentMethod(), x);
            }
        }

        private void _webSocket_OnClose(object sender, CloseEventArgs e)
        {
            try
            {
               string lReason = e.Reason;
                _log.Add("Transact.RecapSocket._webSocket_OnClose", lReason);
                CleanUp();
            }
            catch (Exception ex)
            {
                _log.Exception(System.Reflection.MethodBase.GetCurrentMethod(), ex);
            }
        }

        private void _webSocket_OnError(object sender, ErrorEventArgs e)
        {
            try
            {
                string lMessage = e.Message;
                _log.Add("Transact.RecapSocket._webSocket_OnError", lMessage);
            }
            catch (Exception ex)
            {
                _log.Exception(System.Reflection.MethodBase.GetCurrentMethod(), ex);
            }
        }

        private void SendRequest()
        {
            try
            {
                // A fresh request is built on each open; a null contract makes the contract_id
                // read throw, which is logged, and nothing is sent.
                RequestBackfillType lRBT = new RequestBackfillType();
                lRBT.cmd = "BACKFILL";

                lRBT.is_initial = "1";  //Last from the previous recording
                lRBT.period = "D";
                lRBT.type = "day";
                lRBT.session_key = _sessionKey;
                lRBT.contract_id = _contract.contract_id;
                lRBT.end_time = GetEndTime();
                lRBT.start_time = GetStartTime();

                string lMessage = JsonConvert.SerializeObject(lRBT);
                Send(lMessage);
            }
            catch (Exception e)
            {
                _log.Exception(System.Reflection.MethodBase.GetCurrentMethod(), e);
            }
        }

        public void Send(string AMessage)
        {
            try
            {
                _webSocket.Send(AMessage);
            }
            catch (Exception e)
            {
                _log.Exception(System.Reflection.MethodBase.GetCurrentMethod(), e);
            }
        }

        /// <summary>
        /// Walks backward and returns the last line that is non-empty after trimming, so a trailing
        /// newline is skipped: for lines a, b and an empty one, it returns b. With no such line it
        /// returns an empty string.
        /// </summary>
        private string GetTodaysBar(string[] AData)
        {
            string lResult = string.Empty;
            try
            {
                int i = AData.Length - 1;
                for (; i >= 0; i--)
                {
                    string lItem = AData[i].Trim();
                    if (lItem.Length > 0)
                    {
                        lResult = lItem;
                        break;
                    }
                }
            }
            catch (Exception e)
            {
                _log.Exception(System.Reflection.MethodBase.GetCurrentMethod(), e);
            }

            return lResult;
        }

        /// <summary>
        /// Same backward walk, but the first non-empty line found only sets lFirst and the next one
        /// is returned: for lines a, b and an empty one, it returns a. With fewer than two
        /// non-empty lines it returns an empty string.
        /// </summary>
        private string GetYesterdaysBar(string[] AData)
        {
            string lResult = string.Empty;
            try
            {
                bool lFirst = false;
                int i = AData.Length - 1;
                
                for(; i >= 0; i--)
                {
                    string lItem = AData[i].Trim();
                    if (lItem.Length > 0 )
                    {
                        if (lFirst)
                        {
                            lResult = lItem;
                            break;
                        }
                        lFirst = true;
                    }
                }
            }
            catch (Exception e)
            {
                _log.Exception(System.Reflection.MethodBase.GetCurrentMethod(), e);
            }

            return lResult;
        }

        private void ProcessHistory(MessageEventArgs e)
        {
            try
            {
                //One message per contract, each line in the format of:
                //{"timestamp":"1546570800","high":"2,591.00","low":"2,560.00","close":"2,567.25","open":"2,588.50","vol":"1414","num_of_trades":"0"}
                string[] lItems = e.Data.Split('\n');
                SSDataClass lSDC = new SSDataClass();
                string lTodaysBar = GetTodaysBar(lItems);
                string lYesterdaysBar = GetYesterdaysBar(lItems);
                // An empty or non-JSON bar string makes the reads below throw; the catch logs the
                // exception, and no recap is queued.
                TransActHistoryResponse lToday = JsonConvert.DeserializeObject<TransActHistoryResponse>(lTodaysBar);
                TransActHistoryResponse lYesterday = JsonConvert.DeserializeObject<TransActHistoryResponse>(lYesterdaysBar);

                lSDC.Recap = true;
                lSDC.Symbol = _symbol;
                lSDC.Feed = SSEnums.Vendors.TransAct.ToString();
                lSDC.Type = SSEnums.DataPacketType.Feed.ToString();
                // Open, high and low come from today's bar and the previous close from yesterday's
                // close, each scaled by MinPriceIncrement; volume is today's and is not scaled.
                lSDC.Open = SSLibrary.StrToDouble(lToday.open, 0) * MinPriceIncrement;
                lSDC.High = SSLibrary.StrToDouble(lToday.high, 0) * MinPriceIncrement;
                lSDC.Low = SSLibrary.StrToDouble(lToday.low, 0) * MinPriceIncrement;
                lSDC.PrevClose = SSLibrary.StrToDouble(lYesterday.close, 0) * MinPriceIncrement;
                lSDC.Volume = SSLibrary.StrToLong(lToday.vol, 0);

                // The packet is flagged as a recap and queued in its pipe form; one call produces
                // at most one packet.
                _feedQueue.Enqueue(lSDC.ToString(SSEnums.ToStringType.Pipe));
            }
            catch (Exception ex)
            {
                _log.Exception(System.Reflection.MethodBase.GetCurrentMethod(), ex);
            }
        }
    }
}
