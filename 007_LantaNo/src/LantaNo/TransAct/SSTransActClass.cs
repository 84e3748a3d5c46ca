/*
 * Drives a market-data vendor connection. Connect sends a user logon over an auth socket, and the
 * replies are read from a private admin queue that TimerUpdate drains. ProcessAdminQueue
 * dispatches on each reply's cmd, so the chain of user logon, account logon, contracts request and
 * price logon moves one step per reply. Along the way it collects the session key, the price host
 * and the contract table. After the contracts arrive, the auth socket is closed and a feed socket
 * is opened. Its price packets fall through to a decoder that turns a packed string into bid, ask
 * and last prices, and results, events and log lines go to the caller's feed queue as
 * pipe-delimited strings.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;

using GarvaNor;

using Newtonsoft.Json;


namespace LantaNo.TransAct
{
	/// <summary>
	/// Callers build it with their queues, call Connect, then call TimerUpdate repeatedly so that
	/// replies get processed, and call Dispose or Free to close the sockets.
	/// </summary>
	public class SSTransActClass : Vendors.IVendorInterface, IDisposable
	{
		public SSEnums.Vendors Vendor { get; } = SSEnums.Vendors.TransAct;
		/// <summary>
		/// Alphabet for the packed price strings: a character's index in this string is its six-bit
		/// value in GetPricePacketFromBase64.
		/// </summary>
		private static string BASE64_CYPHER_CHARS = "9K4Dl7TGhL_emVYz6c-PijwOC2udv+@SHx8EoB5kfM.qIn3ZFNtap1yX~b$0Qgr#";

		public string Name { get; private set; } = "SSTransActClass";

		SSLog _log = null;
		SSQueue _queueFeed;
		/// <summary>
		/// Private queue that is passed to the auth and feed sockets and is read back only by
		/// ProcessAdminQueue.
		/// </summary>
		SSQueue _queueAdmin;
		SSQueue _queueSoftware;
		/// <summary>
		/// Connection state object, built with the feed queue and the log; Connect, Status,
		/// Disconnect and ProcessUserLogonResponse all move it.
		/// </summary>
		SSStateClass _state = null;

		/// <summary>
		/// Picks both the subscription type sent in Subscribe and the decoder used by the default
		/// branch of ProcessAdminQueue; only XT and XD have decoders.
		/// </summary>
		string _feedType = "XT";

		string _mode = String.Empty;
		string _userId = String.Empty;
		string _account = String.Empty;
		string _password = String.Empty;
		string _apiKey = "YOUR_API_KEY";
		
		/// <summary>
		/// Filled from the ACCOUNT LOGON reply and reused by the contract, price logon, recap,
		/// subscribe and backfill requests.
		/// </summary>
		string _status = String.Empty;
		string _username = String.Empty;
		string _accountId = String.Empty;
		string _sessionKey = String.Empty;
		string _priceHost = String.Empty;
		string _pricePort = String.Empty;

		/// <summary>
		/// Symbols subscribed so far, without duplicates, so that SubscribeAll can replay them.
		/// </summary>
		List<string> _symbolList = new List<string>();
		/// <summary>
		/// Contract table keyed by securitydesc and filled from CONTRACTS REQUEST replies; symbol
		/// lookups use the key, and contract id lookups scan it.
		/// </summary>
		Dictionary<string, ContractType> _contracts = new Dictionary<string, ContractType>();
	
		AuthSocket _socketAuth = null;
		FeedSocket _feedSocket = null;

		bool _disposed = false;

		public SSTransActClass(SSQueue AQueueFeed, SSQueue AQueueSoftware, SSLog ALog)
		{
			try
			{
				_log = ALog;
				_queueFeed = AQueueFeed;
				_queueSoftware = AQueueSoftware;

				_state = new SSStateClass(SSEnums.Vendors.TransAct, _queueFeed, _log);
				// If anything below throws, the state stays NotReady because the Ready step is
				// skipped.
				_state.Set(SSEnums.ConnectionState.NotReady);

				// The admin queue must exist before the auth socket, which is given it.
				_queueAdmin = new SSQueue("TransAct.AdminQueue");

				_socketAuth = new AuthSocket(_queueAdmin, _log);

				_state.Set(SSEnums.ConnectionState.Ready);
			}
			catch (Exception Ex)
			{
				_log.Exception(MethodBase.GetCurrentMethod(), Ex);
			}
		}

		/// <summary>
		/// Alias for Dispose; errors are logged rather than thrown.
		/// </summary>
		public void Free()
		{
			try
			{
				Dispose();
			}
			catch (Exception Ex)
			{
				_log.Exception(MethodBase.GetCurrentMethod(), Ex);
			}
		}

		/// <summary>
		/// The feed and auth sockets are closed here and the disposed flag is set, so repeated calls
		/// do nothing.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			try
			{
				if (!_disposed)
				{
					if (disposing)
					{
						Disconnect();
						DisconnectFromAuthSocket();
					}

					_disposed = true;
				}
			}
			catch (Exception Ex)
			{
				_log.Exception(MethodBase.GetCurrentMethod(), Ex);
			}
		}

		/// <summary>
		/// Finalizer path: with disposing false, no socket is touched and only the flag is set.
		/// </summary>
		~SSTransActClass()
		{
			try
			{
				Dispose(false);
			}
			catch (Exception Ex)
			{
				_log.Exception(MethodBase.GetCurrentMethod(), Ex);
			}
		}

		public void Dispose()
		{
			try
			{
				Dispose(true);
				// Keeps the finalizer from running Dispose(false) after an explicit dispose.
				GC.SuppressFinalize(this);
			}
			catch (Exception Ex)
			{
				_log.Exception(MethodBase.GetCurrentMethod(), Ex);
			}
		}

		/// <summary>
		/// Runs the AddUserClass step with the key/value list that Connect received, logs the
		/// username, then blocks the calling thread for five seconds. Errors are logged and
		/// swallowed, so Connect goes on even if this step fails.
		/// </summary>
		void AddUser(string[] AList)
		{
			try
			{
				using (AddUserClass au = new AddUserClass(AList, _log))
				{
					au.Execute();
					LogIt(Name + ".AddUser", "Added: " + au.Packet.Username);
				}

				Thread.Sleep(5000);
			}
			catch (Exception Ex)
			{
				_log.Exception(MethodBase.GetCurrentMethod(), Ex);
			}
		}

		public void Connect(string[] AList)
		{
			try
			{
				// A second Connect is ignored while one is in progress or up; Ready and Error both
				// let it run again.
				if ((_state.State == SSEnums.ConnectionState.Connecting) ||
				    (_state.State == SSEnums.ConnectionState.Connected))
				{
					return;
				}

				AddUser(AList);

				_mode = SSLibrary.GetValue("mode", AList).ToUpper().Trim();
				_userId = SSLibrary.GetValue("user_id", AList);
				_password = SSLibrary.GetValue("password", AList);
				_account = SSLibrary.GetValue("account", AList);

				// Maps the mode text to one letter: LIVE gives L, DEMO gives D, empty gives T, and
				// anything else, e.g. SIM, gives S. The letter is sent in both the user and the
				// account logon and picks the account list in ProcessUserLogonResponse.
				if (_mode == "LIVE")
				{
					_mode = "L";
				}
				else if (_mode == "DEMO")
				{
					_mode = "D";
				}
				else if (_mode == "")
				{
					_mode = "T";
				}
				else
				{
					_mode = "S";
				}

				// Connecting is set before the socket call, so the check above turns away repeat
				// calls while the chain runs.
				_state.Set(SSEnums.ConnectionState.Connecting);

				LogIt("TransActClass.Connect", "Start");

				AuthLogonType authLogon = new AuthLogonType();

				authLogon.cmd = "USER LOGON";
				authLogon.api_key = _apiKey;
				authLogon.username = _userId;
				authLogon.clear_pw = _password;
				authLogon.account_id = _account;
				authLogon.mode = _mode;

				// The logon chain closes the auth socket, so a Connect after a Disconnect opens a new one.
				if (_socketAuth == null) _socketAuth = new AuthSocket(_queueAdmin, _log);
				// The reply to this logon is handled later by ProcessAdminQueue, not here.
				_socketAuth.Connect(authLogon);

				LogIt("TransActClass.Connect", "Done");
			}
			catch (Exception Ex)
			{
				_log.Exception(MethodBase.GetCurrentMethod(), Ex);
			}
		}

        /// <summary>
        /// Queues a State/Ready event; it is called only when the price logon reply has status 1.
        /// </summary>
        void SendReadyState()
        {
            try
            {
                SSMessageClass message = new SSMessageClass();

                message.Feed   = SSEnums.Vendors.TransAct.ToString();
                message.Type   = SSEnums.DataPacketType.Event.ToString();
				message.Caller = "SSTransActClass.SendReadyState";
                message.Header = "State";
                message.Message = "Ready";

                _queueFeed.Enqueue(message.ToString(SSEnums.ToStringType.Pipe));
            }
            catch (Exception Ex)
            {
                _log.Exception(MethodBase.GetCurrentMethod(), Ex);
            }
        }

		/// <summary>
		/// Announces one known symbol on the feed queue; it is called once per contract as the list
		/// is loaded.
		/// </summary>
		public void SendContract(string ASymbol)
		{
			try
			{
				SSMessageClass message = new SSMessageClass();

				message.Feed   = SSEnums.Vendors.TransAct.ToString();
                message.Type   = SSEnums.DataPacketType.Event.ToString();
				message.Caller = "SSTransActClass.SendContract";
				message.Header = "Symbol";
				message.Message = ASymbol;
    
                _queueFeed.Enqueue(message.ToString(SSEnums.ToStringType.Pipe));
            }
            catch (Exception Ex)
            {
                _log.Exception(MethodBase.GetCurrentMethod(), Ex);
            }
        }

		/// <summary>
		/// Only the first string of each account entry is sent; an empty entry throws and is
		/// logged, which skips just that entry.
		/// </summary>
		void SendAccount(List<string> AJson)
		{
			try
			{
				SSMessageClass message = new SSMessageClass();

				message.Feed   = SSEnums.Vendors.TransAct.ToString();
                message.Type   = SSEnums.DataPacketType.Event.ToString();
                message.Caller = "SSTransActClass.SendAccount";
				message.Header = "Account";
                message.Message = AJson[0].ToString();

                _queueFeed.Enqueue(message.ToString(SSEnums.ToStringType.Pipe));
            }
            catch (Exception Ex)
            {
                _log.Exception(MethodBase.GetCurrentMethod(), Ex);
            }
        }

		/// <summary>
		/// Closes only the price feed socket and returns the state to Ready, which lets Connect run
		/// again; the auth socket is closed in DisconnectFromAuthSocket.
		/// </summary>
		public void Disconnect()
		{
			try
			{
				_log.Info(MethodBase.GetCurrentMethod(), "Disconnecting FeedSocket");

				if (_feedSocket != null)
				{
					_feedSocket.Disconnect();
					_feedSocket.Dispose();
					_feedSocket = null;
				}

				_state.Set(SSEnums.ConnectionState.Ready);
			}
			catch (Exception Ex)
			{
				_log.Exception(MethodBase.GetCurrentMethod(), Ex);
			}
		}

		public void GetQuotes()
		{
			try
			{
				LogIt("SSTransActClass.GetQuotes", "Not Implemented");
			}
			catch (Exception Ex)
			{
				_log.Exception(MethodBase.GetCurrentMethod(), Ex);
			}
		}

		/// <summary>
		/// Writes each message twice: as a Log packet on the feed queue, formatted "sender:
		/// message", and to the local log.
		/// </summary>
		public void LogIt(string ASender, string AMessage)
		{
			try
			{
				SSMessageClass sender = new SSMessageClass();

				sender.Feed = SSEnums.Vendors.TransAct.ToString();
				sender.Type = SSEnums.DataPacketType.Log.ToString();

				sender.Message = ASender + ": " + AMessage;

				_queueFeed.Enqueue(sender.ToString(SSEnums.ToStringType.Pipe));

				_log.Info(ASender, AMessage);
			}
			catch (Exception Ex)
			{
				_log.Exception(MethodBase.GetCurrentMethod(), Ex);
			}
		}

        /// <summary>
        /// Promotes the state to Connected when it finds the feed socket connected, so the state
        /// reaches Connected only when this method is polled. For example, state Connecting with
        /// the socket connected and PacketCount 42 sets Connected and returns "Connected: 42"; with
        /// no feed socket it returns the state name, e.g. "Ready".
        /// </summary>
        public string Status()
        {
            string status = string.Empty;

            try
            {
				status = _state.State.ToString();

				if (_feedSocket != null)
				{
					if ((_feedSocket.Connected) && (_state.State != SSEnums.ConnectionState.Connected))
					{
						_state.Set(SSEnums.ConnectionState.Connected);
					}

					if ((_feedSocket.Connected) && (_state.State == SSEnums.ConnectionState.Connected))
					{
						status = "Connected: " + _feedSocket.PacketCount;
					}
				}
            }
            catch (Exception Ex)
            {
                _log.Exception(MethodBase.GetCurrentMethod(), Ex);
            }

            return status;
        }

		void SendRecap(string ASymbol, ContractType AContract)
		{
			try
			{
				// Symbols without a contract get no recap; the recap socket is given the session
				// key and the feed queue.
				if (AContract == null)
				{
					return;
				}

				RecapSocket recap = new RecapSocket(ASymbol, AContract, _log, _sessionKey, _queueFeed);

				double minPriceIncrement = SSLibrary.StrToDouble(AContract.minpriceincrement, 0);

				recap.MinPriceIncrement = minPriceIncrement;

				recap.Execute();
			}
			catch (Exception Ex)
			{
				_log.Exception(MethodBase.GetCurrentMethod(), Ex);
			}
		}

		public void Subscribe(string ASymbol)
		{
			try
			{
				ContractType contract = GetContractFromSymbol(ASymbol);

				if (contract == null)
				{
					return;
				}

				// The symbol is recorded before any network call, so SubscribeAll replays it even
				// if the recap or the send below fails.
				AddSymbol(ASymbol);

				SendRecap(ASymbol, contract);

				PriceSubscribeType subscribe = new PriceSubscribeType();

				subscribe.cmd = "SUBSCRIBE";
				subscribe.contract_id = contract.contract_id;
				subscribe.session_key = _sessionKey;
				subscribe.type = _feedType;

				string json = JsonConvert.SerializeObject(subscribe);

				// _feedSocket is created only in ConnectPriceFeed; a call before that throws here
				// and is logged.
				_feedSocket.Send(json);
			}
			catch (Exception Ex)
			{
				_log.Exception(MethodBase.GetCurrentMethod(), Ex);
			}
		}

		/// <summary>
		/// Exact, case-sensitive key lookup that returns null for unknown symbols; a null symbol
		/// throws inside TryGetValue, which is logged and also returns null.
		/// </summary>
		ContractType GetContractFromSymbol(string ASymbol)
		{
			ContractType contract = null;
			try
			{
				_contracts.TryGetValue(ASymbol, out contract);
			}
			catch (Exception Ex)
			{
				_log.Exception(MethodBase.GetCurrentMethod(), Ex);
			}
			return contract;
		}

		/// <summary>
		/// Linear scan comparing contract_id strings; returns the first match, or an empty string
		/// when there is none.
		/// </summary>
		string GetSymbolFromContractId(string AContractId)
		{
			string symbol = string.Empty;
			try
			{
				foreach (var v in _contracts)
				{
					ContractType contract = v.Value;

					if (contract.contract_id == AContractId)
					{
						symbol = v.Key;
						break;
					}
				}
			}
			catch (Exception Ex)
			{
				_log.Exception(MethodBase.GetCurrentMethod(), Ex);
			}
			return symbol;
		}

		ContractType GetContractFromContractId(uint AContractId)
		{
			ContractType contract = null;
			try
			{
				// The numeric id from a price packet is compared as decimal text, e.g. 1234
				// matches contract_id "1234" but not "01234".
				string contractId = AContractId.ToString();

				foreach (var v in _contracts)
				{
					ContractType c = v.Value;

					if (c.contract_id == contractId)
					{
						contract = c;
						break;
					}
				}
			}
			catch (Exception Ex)
			{
				_log.Exception(MethodBase.GetCurrentMethod(), Ex);
			}
			return contract;
		}

		public void Unsubscribe(string ASymbol)
		{
			try
			{
				int index = _symbolList.IndexOf(ASymbol);

				if (index < 0)
				{
					return;
				}

				ContractType contract = GetContractFromSymbol(ASymbol);

				if (contract != null)
				{
					try
					{
					}
					catch
					{
					}
				}
			}
			catch (Exception Ex)
			{
				_log.Exception(MethodBase.GetCurrentMethod(), Ex);
			}
		}

		public void Login(string[] AList)
		{
			try
			{
			}
			catch (Exception Ex)
			{
				_log.Exception(MethodBase.GetCurrentMethod(), Ex);
			}
		}

		/// <summary>
		/// Stores the session fields that later requests use; _status is only logged, and
		/// ProcessAdminQueue calls RequestContracts whatever it holds.
		/// </summary>
		void ProcessAccountLogonResponse(dynamic APacket)
		{
			try
			{
				_status    = APacket.status;
				_username  = APacket.username;
				_accountId = APacket.account_id;
				_sessionKey = APacket.session_key;
				_priceHost = APacket.price_host;
				_pricePort = APacket.price_port;

				LogIt("SSTransAct.ProcessAccountLogonResponse", "Status: " + _status);
			}
			catch (Exception Ex)
			{
				_log.Exception(MethodBase.GetCurrentMethod(), Ex);
			}
		}

		/// <summary>
		/// Sent on the auth socket, so it must run before DisconnectFromAuthSocket; its reply
		/// arrives with cmd CONTRACTS REQUEST.
		/// </summary>
		void RequestContracts()
		{
			try
			{
				ContractsRequestType request = new ContractsRequestType();

				request.cmd = "CONTRACTS REQUEST";
				request.username = _username;
				request.account_id = _accountId;
				request.session_key = _sessionKey;

				string json = JsonConvert.SerializeObject(request);

				_socketAuth.Send(json);
			}
			catch (Exception Ex)
			{
				_log.Exception(MethodBase.GetCurrentMethod(), Ex);
			}
		}

		/// <summary>
		/// A repeated securitydesc makes Add throw, and the catch logs it and skips the rest of
		/// that list. The same happens when a later reply repeats symbols that are already stored,
		/// because the table is never cleared.
		/// </summary>
		void ProcessContractsRequestResponse(string AJson)
		{
			try
			{
				ContractsRequestResponseType packet = JsonConvert.DeserializeObject<ContractsRequestResponseType>(AJson);

				foreach (ContractType contract in packet.contracts_list)
				{
					string symbol = contract.securitydesc;

					_contracts.Add(symbol, contract);

					SendContract(symbol);
				}
			}
			catch (Exception Ex)
			{
				_log.Exception(MethodBase.GetCurrentMethod(), Ex);
			}
		}

		/// <summary>
		/// Clearing the field lets Connect build a fresh auth socket, and the null-conditional call
		/// makes a second disconnect do nothing.
		/// </summary>
		void DisconnectFromAuthSocket()
		{
			try
			{
				_log.Info(MethodBase.GetCurrentMethod(), "Disconnecting from Auth Socket");
				_socketAuth?.Disconnect();
				_socketAuth = null;
			}
			catch (Exception Ex)
			{
				_log.Exception(MethodBase.GetCurrentMethod(), Ex);
			}
		}

		void ProcessUserLogonResponse(string AJson)
		{
			try
			{
				LogIt(Name + ".ProcessUserLogonResponse", AJson);

				var packet = JsonConvert.DeserializeObject<UserLogonResponse>(AJson);

				// A reply without account lists sets Error, which lets Connect run again;
				// ProcessAdminQueue still calls RequestAccountLogon after this returns.
				if ((packet == null) || (packet.accounts_list == null))
				{
					_state.Set(SSEnums.ConnectionState.Error);
					return;
				}

				// S runs only this branch and sends the S account list. D reaches only the final
				// else.
				if (_mode == "S")
				{
					LogIt(Name + ".ProcessUserLogonResponse", "Sim Feed");
				
					if (packet.accounts_list.S == null)
					{
						LogIt(Name + ".ProcessLogonResponse", "S: account_list is null");
						return;
					}

					foreach(List<string> account in packet.accounts_list.S)
					{
						SendAccount(account);
					}
				}
				else if (_mode == "L")
				{
					LogIt(Name + ".ProcessUserLogonResponse", "Live Feed");
				
					if (packet.accounts_list.L == null)
					{
						LogIt(Name + ".ProcessLogonResponse", "L: account_list is null");
						return;
					}

					foreach (List<string> account in packet.accounts_list.L)
					{
						SendAccount(account);
					}
				} 
				else if (_mode == "T")
				{
					LogIt(Name + ".ProcessUserLogonResponse", "Test Feed");

					if (packet.accounts_list.T == null)
					{
						LogIt(Name + ".ProcessLogonResponse", "T: account_list is null");
						return;
					}

					foreach (List<string> account in packet.accounts_list.T)
					{
						SendAccount(account);
					}
				} 
				else
				{
					LogIt(Name + ".ProcessUserLogonResponse", "Simulated Feed");
				
					if (packet.accounts_list.S == null)
					{
						LogIt(Name + ".ProcessLogonResponse", "S: account_list is null");
						return;
					}

					foreach (List<string> account in packet.accounts_list.S)
					{
						SendAccount(account);
					}
				}
			}
			catch (Exception Ex)
			{
				_log.Exception(MethodBase.GetCurrentMethod(), Ex);
			}
		}

		/// <summary>
		/// Resends the stored credentials and mode letter with the account id; the reply arrives
		/// with cmd ACCOUNT LOGON.
		/// </summary>
		void RequestAccountLogon()
		{
			try
			{
				LogIt(Name + ".RequestAccountLogon", _account);

				AccountLogonType account = new AccountLogonType();

				account.cmd = "ACCOUNT LOGON";
				account.username = _userId;
				account.clear_pw = _password;
				account.api_key = _apiKey;
				account.account_id = _account;
				account.mode = _mode;

				string json = JsonConvert.SerializeObject(account);

				_socketAuth.Send(json);
			}
			catch (Exception Ex)
			{
				_log.Exception(MethodBase.GetCurrentMethod(), Ex);
			}
		}

		/// <summary>
		/// Uses the host, port and session key from the account logon reply. The feed socket is
		/// given the admin queue, where ProcessAdminQueue handles LOGON, SUBSCRIBE and price
		/// packets.
		/// </summary>
		void ConnectPriceFeed()
		{
			try
			{
				PriceLogonType pricelogon = new PriceLogonType();

				pricelogon.cmd = "LOGON";
				pricelogon.username = _username;
				pricelogon.account_id = _accountId;
				pricelogon.session_key = _sessionKey;

				_feedSocket = new FeedSocket(_queueAdmin, _queueFeed, _log);
				_feedSocket.Connect(pricelogon, _priceHost, _pricePort);
			}
			catch (Exception Ex)
			{
				_log.Exception(MethodBase.GetCurrentMethod(), Ex);
			}
		}

		/// <summary>
		/// Only status "1" announces readiness; any other value is ignored without a log line.
		/// </summary>
		void ProcessPriceLogonResponse(dynamic packet)
		{
			try
			{
				string status = packet.status;

				if (status == "1")
				{
					SendReadyState();
				}
			}
			catch (Exception Ex)
			{
				_log.Exception(MethodBase.GetCurrentMethod(), Ex);
			}
		}

		/// <summary>
		/// Forwards the raw reply as a Log packet headed by the symbol for its contractid, which is
		/// empty if the id is unknown, and logs it again through LogIt.
		/// </summary>
		void ProcessPriceSubscribeResponse(dynamic AJson)
		{
			try
			{
				string contractId = AJson.contractid;

				string symbol = GetSymbolFromContractId(contractId);

				string source = "SSTransActClass.SendAccount";
				
				string message = AJson.ToString();

				SSMessageClass msg = new SSMessageClass();

				msg.Type   = SSEnums.DataPacketType.Log.ToString();
				msg.Caller = source;
				msg.Header = symbol;
				msg.Message = message;

				_queueFeed.Enqueue(msg.ToString(SSEnums.ToStringType.Pipe));

				LogIt(source, message);
			}
			catch (Exception Ex)
			{
				_log.Exception(MethodBase.GetCurrentMethod(), Ex);
			}
		}

		/// <summary>
		/// Reads the value as seconds since the Unix epoch in UTC and converts it to the machine's
		/// local zone; e.g. 3600 is one hour after the epoch, shifted by the local offset.
		/// </summary>
		DateTime LocalTime(long AUnixEpoch)
		{
			DateTime baseEpoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

			DateTime local = baseEpoch.AddSeconds(AUnixEpoch).ToLocalTime();

			return local;
		}

		byte[] GetPricePacketFromBase64(string AInBuffer)
		{
			// Fixed 512-byte result; bytes past the decoded region stay zero.
			byte[] outBuf = new byte[512];

			try
			{
				int j, i, num;

				int[] inBuf = new int[512];

				// Each character becomes its index in BASE64_CYPHER_CHARS, from 0 to 63. Positions
				// past the string's end stay 0, and a string over 512 characters throws here, so
				// the buffer is returned still zero after the log.
				for (i = 0; i < AInBuffer.Length; i++)
				{
					for (num = 0; AInBuffer[i] != BASE64_CYPHER_CHARS[num] && num < 64; num++)
					{
						if (num == 64)
						{
							break;
						}
					}

					inBuf[i] = num;
				}

				j = 0;
				i = 0;

				// Packs four six-bit values into three bytes, as base64 does; for example, the
				// values 45, 18, 7 and 60 give the bytes 181, 33 and 252. The loop ends once 88
				// bytes are complete, which takes 118 values and leaves the top bits of byte 88
				// set.
				for (; i < 88; j++)
				{
					switch (j % 4)
					{
						case 0:
							outBuf[i] = (byte)(inBuf[j] << 2);
							break;
						case 1:
							outBuf[i] += (byte)((inBuf[j] & 0x30) >> 4);
							i++;
							outBuf[i] = (byte)((inBuf[j] & 0xF) << 4);
							break;
						case 2:
							outBuf[i] += (byte)((inBuf[j] & 0x3C) >> 2);
							i++;
							outBuf[i] = (byte)((inBuf[j] & 0x3) << 6);
							break;
						case 3:
							outBuf[i] += (byte)inBuf[j];
							i++;
							break;
					}
				}
			}
			catch (Exception Ex)
			{
				_log.Exception(MethodBase.GetCurrentMethod(), Ex);
			}

			return outBuf;
		}

		void ProcessPriceUpdateResponseXT(string AJson)
		{
			try
			{
				dynamic packet = JsonConvert.DeserializeObject<dynamic>(AJson);

				string x = packet.X;

				byte[] b = GetPricePacketFromBase64(x);

				//0..3 Price Time
				UInt32 epoch = BitConverter.ToUInt32(b, 0);

				//4..7 Ticks
				UInt32 ticks = BitConverter.ToUInt32(b, 4);

				//8..9 Trade Size
				UInt16 trade_size = BitConverter.ToUInt16(b, 8);

				//10..11 CID
				UInt16 cid = BitConverter.ToUInt16(b, 10);

				//12..13 Bid Size
				UInt16 bidSize = BitConverter.ToUInt16(b, 12);

				//14..15 Ask Size
				UInt16 askSize = BitConverter.ToUInt16(b, 14);

				//16 Bid Ticks Decr
				byte bidTicksDecrement = b[16];

				//17 Ask Ticks Incr
				byte askTicksIncrement = b[17];

				// Fields are read in the machine's byte order, little-endian on common platforms.
				// Packets for contracts not in the table, or whose increment parses to 0, are
				// dropped.
				ContractType c = GetContractFromContractId(cid);

				if (c == null)
				{
					return;
				}

				double minPriceIncrement = SSLibrary.StrToDouble(c.minpriceincrement, 0);

				if (minPriceIncrement == 0)
				{
					return;
				}

				SSDataClass sender = new SSDataClass();

				sender.Symbol = GetSymbolFromContractId(cid.ToString());

				sender.Feed = SSEnums.Vendors.TransAct.ToString();
				sender.Type = SSEnums.DataPacketType.Feed.ToString();

				// Prices are tick counts times the increment: 400000 ticks at 0.25 gives a last of
				// 100000, a bid decrement of 1 gives a bid of 99999.75, and an ask increment of 2
				// gives an ask of 100000.5.
				sender.Last = ticks * minPriceIncrement;
				sender.LastSize = trade_size;

				sender.Bid = (ticks - bidTicksDecrement) * minPriceIncrement;
				sender.BidSize = bidSize;

				sender.Ask = (ticks + askTicksIncrement) * minPriceIncrement;
				sender.AskSize = askSize;

				sender.Epoch = epoch;
        
				sender.UpdateTime = LocalTime(sender.Epoch);

				_queueFeed.Enqueue(sender.ToString(SSEnums.ToStringType.Pipe));
			}
			catch (Exception Ex)
			{
				_log.Exception(MethodBase.GetCurrentMethod(), Ex);
			}
		} 

		/// <summary>
		/// XD layout: marker and direction are read as chars from offsets 0 and 1. Prices and
		/// high/low are tick counts scaled like XT. Bid size, ask size, bid tick decrement and ask
		/// tick increment sit at 36, 66, 26 and 56.
		/// </summary>
		void ProcessPriceUpdateResponseXD(string AJson)
		{
			try
			{
				dynamic packet = JsonConvert.DeserializeObject<dynamic>(AJson);

				string x = packet.X;

				byte[] b = GetPricePacketFromBase64(x);

				//0..1 data_marker, trade_dir
				byte marker = (byte)BitConverter.ToChar(b, 0);
				byte direction = (byte)BitConverter.ToChar(b, 1);

				//2..3 Trade Size
				UInt16 trade_size = BitConverter.ToUInt16(b, 2);

				//4..5 CID
				UInt16 cid = BitConverter.ToUInt16(b, 4);

				//6..9 Ticks
				int ticks = BitConverter.ToInt32(b, 6);

				//10..13 Volume
				int volume = BitConverter.ToInt32(b, 10);

				//14..17 Update_time
				int update_time = BitConverter.ToInt32(b, 14);

				//18..21 High
				int high = BitConverter.ToInt32(b, 18);

				//22..25 Low
				int low = BitConverter.ToInt32(b, 22);

				//26 Bid Ticks Decr
				byte bidTicksDecrement = b[26];

				//36..37 Bid Size
				UInt16 bid_size = BitConverter.ToUInt16(b, 36);

				//56 Ask Ticks Incr
				byte askTicksIncrement = b[56];

				//66..67 ask size
				UInt16 ask_size = BitConverter.ToUInt16(b, 66);

				// As in XT, packets for unknown contracts or with a zero increment are dropped.
				ContractType c = GetContractFromContractId(cid);

				if (c == null)
				{
					return;
				}

				double minPriceIncrement = SSLibrary.StrToDouble(c.minpriceincrement, 0);

				if (minPriceIncrement == 0)
				{
					return;
				}

				SSDataClass sender = new SSDataClass();

				sender.Symbol = GetSymbolFromContractId(cid.ToString());

				sender.Feed = SSEnums.Vendors.TransAct.ToString();
				sender.Type = SSEnums.DataPacketType.Feed.ToString();

				sender.High = high * minPriceIncrement;
				sender.Low = low * minPriceIncrement;

				// Volume is copied without scaling.
				sender.Volume = volume;

				sender.Last = ticks * minPriceIncrement;
				sender.LastSize = trade_size;

				sender.Bid = (ticks - bidTicksDecrement) * minPriceIncrement;
				sender.BidSize = bid_size;

				sender.Ask = (ticks + askTicksIncrement) * minPriceIncrement;
				sender.AskSize = ask_size;

				// The update time is used as Unix seconds, like the XT epoch.
				sender.Epoch = update_time;

				sender.UpdateTime = LocalTime(sender.Epoch);

				_queueFeed.Enqueue(sender.ToString(SSEnums.ToStringType.Pipe));
			}
			catch (Exception Ex)
			{
				_log.Exception(MethodBase.GetCurrentMethod(), Ex);
			}
		} 

		public void Save(string[] AList)
		{
		}

		/// <summary>
		/// A trimmed, upper-cased D maps to day and T to millisecond. Any other interval, e.g. "5",
		/// keeps the minute default, and so does a null one, after its exception is logged.
		/// </summary>
		string GetBackfillType(string AInterval)
		{
			string backfillType = "minute";
			try
			{
				string interval = AInterval.Trim().ToUpper();

				switch (interval)
				{
					case "D":
						backfillType = "day";
						break;
					case "T":
						backfillType = "millisecond";
						break;
				}
			}
			catch (Exception Ex)
			{
				_log.Exception(MethodBase.GetCurrentMethod(), Ex);
			}

			return backfillType;
		}

		public void RequestHistory(string[] AList)
		{
			try
			{
				string symbol = SSLibrary.GetValue("symbol", AList);

				ContractType contract = GetContractFromSymbol(symbol);

				if (contract == null)
				{
					return;
				}

				// Each call opens its own history socket, which is given the feed queue.
				HistorySocket history = new HistorySocket(_queueFeed, _log);

				RequestBackfillType request = new RequestBackfillType();

				double minPriceIncrement = SSLibrary.StrToDouble(contract.minpriceincrement, 0);

				request.cmd = "BACKFILL";
				request.is_initial = "1";
				request.period   = SSLibrary.GetValue("interval", AList);
				request.type     = GetBackfillType(request.period);
				request.session_key = _sessionKey;
				request.contract_id = contract.contract_id;
				request.end_time = SSLibrary.GetValue("end_time", AList);
				request.start_time = SSLibrary.GetValue("start_time", AList);

				// Tick requests are sent with period 1, while the socket keeps T as its interval
				// label; any other period is sent and labelled as it stands, e.g. D with the type
				// day.
				if (request.period == "T")
				{
					request.period = "1";
					history.Interval = "T";
				}
				else
				{
					history.Interval = request.period;
				}

				history.Symbol = symbol;
				history.Request = request;
				history.MinPriceIncrement = minPriceIncrement;

				history.Connect();
			}
			catch (Exception Ex)
			{
				_log.Exception(MethodBase.GetCurrentMethod(), Ex);
			}
		}

		/// <summary>
		/// Keeps _symbolList free of duplicates with a linear IndexOf check.
		/// </summary>
		void AddSymbol(string ASymbol)
		{
			try
			{
				int index = _symbolList.IndexOf(ASymbol);

				if (index < 0)
				{
					_symbolList.Add(ASymbol);
				}
			}
			catch (Exception Ex)
			{
				_log.Exception(MethodBase.GetCurrentMethod(), Ex);
			}
		}

		/// <summary>
		/// Replays every remembered symbol. AddSymbol finds each one already present, so the list
		/// is not changed while it is enumerated.
		/// </summary>
		void SubscribeAll()
		{
			try
			{
				foreach (string s in _symbolList)
				{
					Subscribe(s);
				}
			}
			catch (Exception Ex)
			{
				_log.Exception(MethodBase.GetCurrentMethod(), Ex);
			}
		}
	
		/// <summary>
		/// The only caller of ProcessAdminQueue here, so the logon chain and price decoding advance
		/// only as often as this is called.
		/// </summary>
		public void TimerUpdate()
		{
			try
			{
				ProcessAdminQueue();
			}
			catch (Exception Ex)
			{
				_log.Exception(MethodBase.GetCurrentMethod(), Ex);
			}
		}

		void ProcessHistoryResponse(string APacket)
		{
			try
			{
			}
			catch (Exception Ex)
			{
				_log.Exception(MethodBase.GetCurrentMethod(), Ex);
			}
		}

		void ProcessAdminQueue()
		{
			// The count is taken once, so packets added during the drain wait for the next call.
			int size = _queueAdmin.Count();

			for (int i = 0; i < size; i++)
			{
				// Each packet has its own try, so one malformed packet is logged and the rest
				// still run.
				try
				{
					string packet = _queueAdmin.Dequeue();

					dynamic p = JsonConvert.DeserializeObject<dynamic>(packet);

					string cmd = p.cmd;

					// Each reply triggers the next request: user logon, then account logon, then
					// the contracts request, then the price logon once the auth socket is closed.
					switch (cmd)
					{
						case "USER LOGON":
							ProcessUserLogonResponse(packet);
							RequestAccountLogon();
							break;
						case "ACCOUNT LOGON":
							ProcessAccountLogonResponse(p);
							RequestContracts();
							break;
						case "CONTRACTS REQUEST":
							ProcessContractsRequestResponse(packet);
							DisconnectFromAuthSocket();
							ConnectPriceFeed();
							break;
						case "LOGON":
							ProcessPriceLogonResponse(p);
							break;
						case "SUBSCRIBE":
							ProcessPriceSubscribeResponse(p);
							break;
						case "HISTORY":
							ProcessHistoryResponse(p);
							break;
						default:
							// Any packet whose cmd matches none of the cases above is treated as a
							// price update of the current feed type.
							if (_feedType == "XT")
							{
								ProcessPriceUpdateResponseXT(packet);
							}
							else if (_feedType == "XD")
							{
								ProcessPriceUpdateResponseXD(packet);
							}
							else
							{
								_log.Info(Name + ".ProcessAdminQueue", "Packet type not defined: " + packet);
							}
							break;
					}
				}
				catch (Exception Ex)
				{
					_log.Exception(Name + ".ProcessAdminQueue", Ex);
				}
			}
		}
	}
}
