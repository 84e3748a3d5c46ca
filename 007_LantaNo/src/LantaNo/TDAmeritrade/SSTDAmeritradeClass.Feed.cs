using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Reflection;
using GarvaNor;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace LantaNo.TDAmeritrade
{
    /// <summary>
    /// The TD Ameritrade feed. Connect opens the streamer socket given in the request and logs in
    /// with the request's fields; Subscribe and Unsubscribe keep the symbol list; GetQuotes fetches
    /// the quotes of those symbols and queues a data packet for each.
    /// </summary>
    public partial class SSTDAmeritradeClass
    {
        public SSEnums.Vendors Vendor { get; } = SSEnums.Vendors.Ameritrade;

        private SSStateClass State { get; set; } = null;
        private SSWebSocket Socket { get; set; } = null;
        private List<string> Symbols { get; } = new List<string>();
        private string[] _connectFields = new string[0];
        private string _quotesUrl = string.Empty;
        public int PacketCount { get; private set; } = 0;

        public SSTDAmeritradeClass()
        {
            State = new SSStateClass(SSEnums.Vendors.Ameritrade);
            State.Set(SSEnums.ConnectionState.Ready);
        }

        /// <summary>
        /// The streamer's ADMIN request: account is user_id, source api_key, token password.
        /// </summary>
        private string GetAdminRequest(string ACommand, string[] AList)
        {
            var request = new
            {
                service = "ADMIN",
                command = ACommand,
                requestid = 0,
                account = SSLibrary.GetValue("user_id", AList),
                source = SSLibrary.GetValue("api_key", AList),
                parameters = new { token = SSLibrary.GetValue("password", AList) }
            };
            return JsonConvert.SerializeObject(new { requests = new[] { request } });
        }

        public void Connect(string[] AList)
        {
            try
            {
                State.Set(SSEnums.ConnectionState.Connecting);
                _connectFields = AList;
                // The quotes address: the connect field "url", else the vendor's own.
                _quotesUrl = SSLibrary.GetValue("url", AList);
                if (_quotesUrl.Length == 0) _quotesUrl = "https://api.tdameritrade.com/v1/marketdata/quotes";

                Socket = new SSWebSocket(MainForm.Log);
                Socket.Connect(SSLibrary.GetValue("streamer", AList), GetAdminRequest("LOGIN", AList));
                State.Set(Socket.IsOpen ? SSEnums.ConnectionState.Connected : SSEnums.ConnectionState.Error);
            }
            catch (Exception ex)
            {
                State.Set(SSEnums.ConnectionState.Error);
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// Logs in again on the open socket with the request's fields.
        /// </summary>
        public void Login(string[] AList)
        {
            if (Socket != null) Socket.Login(GetAdminRequest("LOGIN", AList));
        }

        public void Disconnect()
        {
            State.Set(SSEnums.ConnectionState.Disconnecting);
            // The streamer ends the session and closes the socket on LOGOUT.
            if (Socket != null) Socket.SendMessage(GetAdminRequest("LOGOUT", _connectFields));
            Socket = null;
            State.Set(SSEnums.ConnectionState.Disconnected);
        }

        public void Subscribe(string ASymbol)
        {
            if (ASymbol.Length > 0 && !Symbols.Contains(ASymbol)) Symbols.Add(ASymbol);
        }

        public void Unsubscribe(string ASymbol)
        {
            Symbols.Remove(ASymbol);
        }

        public async void GetQuotes()
        {
            try
            {
                if (Symbols.Count == 0) return;
                string url = $"{_quotesUrl}?apikey={Uri.EscapeDataString(SSLibrary.GetValue("api_key", _connectFields))}&symbol={Uri.EscapeDataString(string.Join(",", Symbols))}";
                using (HttpClient client = new HttpClient())
                {
                    HttpResponseMessage response = await client.GetAsync(url);
                    response.EnsureSuccessStatusCode();
                    foreach (JProperty quote in JObject.Parse(await response.Content.ReadAsStringAsync()).Properties())
                    {
                        SSAmeritradeForexRecord record = quote.Value.ToObject<SSAmeritradeForexRecord>();
                        SSDataClass data = new SSDataClass();
                        data.Feed = Vendor.ToString();
                        data.Type = SSEnums.DataPacketType.Feed.ToString();
                        data.Symbol = record.symbol;
                        data.Description = record.description;
                        data.Open = record.openPriceInDouble;
                        data.High = record.highPriceInDouble;
                        data.Low = record.lowPriceInDouble;
                        data.Last = record.lastPriceInDouble;
                        data.Close = record.closePriceInDouble;
                        data.Bid = record.bidPriceInDouble;
                        data.Ask = record.askPriceInDouble;
                        data.BidSize = record.bidSizeInLong;
                        data.AskSize = record.askSizeInLong;
                        data.LastSize = record.lastSizeInLong;
                        data.Volume = record.totalVolume;
                        data.Epoch = record.quoteTimeInLong;
                        MainForm.QueueFeed.Enqueue(data.ToString(SSEnums.ToStringType.Pipe));
                        PacketCount++;
                    }
                }
            }
            catch (Exception ex)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), ex);
            }
        }

        public string Status()
        {
            if (Socket == null) return "Not Connected";
            if (Socket.IsOpen && State.State == SSEnums.ConnectionState.Connected) return $"Connected: {PacketCount}";
            return State.State.ToString();
        }

        private void NotImplemented(MethodBase AMethod)
        {
            MainForm.Log.Error(AMethod, "Not implemented.");
        }

        public void Dispose() { }
        public void RequestHistory(string[] AList) { NotImplemented(MethodBase.GetCurrentMethod()); }
        public void Save(string[] AList) { NotImplemented(MethodBase.GetCurrentMethod()); }
        public void TimerUpdate() { }
    }
}
