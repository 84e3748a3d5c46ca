/*
 * Wraps one accepted TcpClient with a line reader and an auto-flushing line writer over its
 * network stream. Process reads newline-terminated JSON objects until the stream ends. It stamps
 * each object with the peer's port, address and endpoint text, then pushes the re-serialized JSON
 * onto an SSQueue and logs it. The account is taken from whichever comes first, the first message
 * with a nonblank Account or a SetAccount call, and is never replaced afterwards.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace GarvaNor
{
	public class SSClientConnection
	{
		public System.DateTime LastHit
		{
			get { return _lastHit; }
		}
		public string Data
		{
			get { return _data; }
		}
		public string Account
		{
			get { return _account;  }
		}
		public int RemotePort
		{
			get { return _remotePort; }
		}
		public string RemoteAddress
		{
			get { return _remoteAddress;  }
		}
		public EndPoint RemoteEndPoint
		{
			get { return _remoteEndPoint; }
		}
		public string RemoteEndPointString
		{
			get { return _remoteEndPoint.ToString(); }
		}

		private int _remotePort = 0;

		private bool _processing = true;

		private string _data = String.Empty;
		private string _account = String.Empty;
		private string _sessionKey = String.Empty;

		private string _remoteAddress = String.Empty;

		private SSLog _log = null;

		private Socket _connection = null;
		private TcpClient _client = null;
		private StreamWriter _writer = null;
		private StreamReader _reader = null;
		private NetworkStream _networkStream = null;
		private EndPoint _remoteEndPoint = null;
		private System.DateTime _lastHit = System.DateTime.MinValue;

		/// <summary>
		/// The endpoint is captured once here, so ToString, RemoteEndPointString and Process all
		/// use this stored value. AutoFlush sends every WriteLine to the socket immediately.
		/// </summary>
		public SSClientConnection(TcpClient AClient, SSLog ALog)
		{
			_log = ALog;

			_client = AClient;
			_connection = AClient.Client;
			_networkStream = AClient.GetStream();
			_writer = new StreamWriter(_networkStream);
			_reader = new StreamReader(_networkStream);
			_writer.AutoFlush = true;
			_remoteEndPoint = _connection.RemoteEndPoint;

			SSLibrary.LogIt(_log, "IGClientConnection.SSClientConnection", "Connected: " + _remoteEndPoint.ToString());
		}

		public bool Connected()
		{
			bool result = _client.Connected;
			return result;
		}

		/// <summary>
		/// Returns false only when writing throws. When the client reports not connected, nothing
		/// is written and the result is still true.
		/// </summary>
		public bool Send(string AData)
		{
			bool result = true;
			try
			{
				if (_client.Connected)
				{
					_writer.WriteLine(AData);
				}
			}
			catch (Exception e)
			{
				SSLibrary.LogIt(_log, "IGClientConnection", "Send Exception: " + e.Message);
				result = false;
			}

			return result;
		}

		public override string ToString()
		{
			string result = _remoteEndPoint.ToString();
			return result;
		}

		public void Disconnect()
		{
			// Close up the connection

			_writer.Close();
			_reader.Close();
			_networkStream.Close();
			_client.Close();
		}

		private string GetRemoteAddress(EndPoint AEndPoint)
		{
			string[] items = AEndPoint.ToString().Split(':');
			string result = string.Empty;
			
			try
			{
				if (items.Count() > 0)
				{
					result = items[0];
				}
			}
			catch { }

			return result;
		}
		private int GetRemotePort(EndPoint AEndPoint)
		{
			string[] items = AEndPoint.ToString().Split(':');
			string temp = string.Empty;
			int result = 0;

			try
			{
				if (items.Count() > 1)
				{
					temp = items[1];
				}

				result = SSLibrary.StrToInt(temp, 0);
			}
			catch { }

			return result;
		}


		/// <summary>
		/// Each iteration awaits one line, and a null line means the peer closed the stream, which
		/// ends the loop. The catch sits outside the loop, so any exception also ends processing
		/// for this connection, for example a line that is not a JSON object.
		/// </summary>
		public async Task Process(SSQueue AQueue)
		{	// We just received the first thing from the client
			
			try
			{
				while (_processing)
				{
					string rawData = await _reader.ReadLineAsync();

					if (rawData != null)
					{
						dynamic dynamicData = JObject.Parse(rawData);

						// Check if 'Account' Exists
						string sAccount = string.Empty;
						if (dynamicData.ContainsKey("Account"))
						{
							sAccount = dynamicData.Account;
							// A blank or whitespace-only Account is ignored, and once _account is
							// set, later values do not replace it.
							if (sAccount.Trim().Length > 0)
							{
								if (_account == string.Empty)
								{
									_account = sAccount;
								}
							}
						}

						// Add the Remote's IP addresses for logging purposes
						dynamicData.RemotePort = GetRemotePort(_remoteEndPoint);
						dynamicData.RemoteAddress = GetRemoteAddress(_remoteEndPoint);
						dynamicData.RemoteEndPoint = _remoteEndPoint.ToString();

						AQueue.Enqueue(dynamicData.ToString());
						_log.Add("SSClientConnection.Process", dynamicData.ToString());

					} else
					{
						break;
					}
				}
			}
			catch (Exception e)
			{
				SSLibrary.LogIt(_log, "SSClientConnection.Process Exception", e.Message);
			}
			

		}

		/// <summary>
		/// Uses the same first-wins rule as Process: the account is set only while it is still
		/// empty.
		/// </summary>
		public void SetAccount(string AAccount)
		{
			if (_account != String.Empty) return;
			_account = AAccount;
		}
	}
}
