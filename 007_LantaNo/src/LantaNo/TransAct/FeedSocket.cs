/*
 * Receives text frames from a WebSocket whose host and port are given to Connect. Each frame is
 * split on newlines, and every non-empty line is queued on the admin queue given to the
 * constructor. The socket is created inside Connect, so Send has nothing to use until Connect has
 * run. Connected and PacketCount are updated from the handlers and can only be read from outside.
 * Log writes each status line both to the log queue, as a pipe-formatted message, and to SSLog.
 */
using System;
using GarvaNor;
using WebSocketSharp;
using Newtonsoft.Json;
using System.Reflection;

namespace LantaNo.TransAct
{
  internal class FeedSocket : IDisposable
  {
    private SSLog _log { get; set; } = null;

    private SSQueue _logQueue { get; set; } = null;

    private SSQueue _adminQueue { get; set; } = null;

    private WebSocket _webSocket = null;

    /// <summary>
    /// Counts queued lines, not frames: a frame holding three non-empty lines adds three.
    /// </summary>
    public int PacketCount { get; private set; } = 0;

    public bool Connected { get; private set; } = false;

    public FeedSocket(SSQueue AAdminQueue, SSQueue ALogQueue, SSLog ALog)
    {
      try
      {
        _log = ALog;
        _logQueue = ALogQueue;
        _adminQueue = AAdminQueue;
      }
      catch (Exception ex)
      {
        _log.Exception(MethodBase.GetCurrentMethod(), ex);
      }
    }

    public void Dispose()
    {
      try
      {
        Log("Transact.FeedSocket.Dispose", "Disposing");
        Disconnect();
      }
      catch (Exception ex)
      {
        _log.Exception(MethodBase.GetCurrentMethod(), ex);
      }
    }

    #region FeedSocket

    private void _webSocket_OnOpen(object sender, EventArgs e)
    {
      try
      {
        string status = " *** ";
        if (sender is WebSocket webSocket)
        {
          Connected = webSocket.IsAlive;
          status = webSocket.IsAlive.ToString();
        }
        Log("Transact.FeedSocket._webSocket_OnOpen", status);
      }
      catch (Exception ex)
      {
        _log.Exception(MethodBase.GetCurrentMethod(), ex);
      }
    }

    private void _webSocket_OnClose(object sender, CloseEventArgs e)
    {
      try
      {
        Connected = false;
        string data = e.ToString();
        Log("Transact.FeedSocket._webSocket_OnClose", data);
      }
      catch (Exception ex)
      {
        _log.Exception(MethodBase.GetCurrentMethod(), ex);
      }
    }

    private void _webSocket_OnError(object sender, ErrorEventArgs e)
    {
      try
      {
        string data = e.Message;
        Log("Transact.FeedSocket._webSocket_OnError", data);
      }
      catch (Exception ex)
      {
        _log.Exception(MethodBase.GetCurrentMethod(), ex);
      }
    }

    /// <summary>
    /// Example: the frame "a\nb\n" splits into "a", "b" and "", so two lines are queued and
    /// PacketCount rises by 2; the empty piece after the trailing newline is skipped.
    /// </summary>
    private void _webSocket_OnMessage(object sender, MessageEventArgs e)
    {
      try
      {
        string[] stringList = e.Data.ToString().Split('\n');
        foreach (string data in stringList)
        {
          if (data.Length > 0)
          {
            PacketCount++;
            _adminQueue.Enqueue(data);
          }
        }
      }
      catch (Exception ex)
      {
        _log.Exception(MethodBase.GetCurrentMethod(), ex);
      }
    }

    public void Send(string AMessage)
    {
      try
      {
        // Before the first Connect, _webSocket is null, so this test throws and the catch logs the
        // exception instead of sending.
        if (_webSocket.IsAlive)
        {
          _webSocket.Send(AMessage);
        }
      }
      catch (Exception ex)
      {
        _log.Exception(MethodBase.GetCurrentMethod(), ex);
      }
    }

    public void Connect(PriceLogonType APriceLogonType, string APriceHost, string APricePort)
    {
      try
      {
        string fullPriceHost = "wss://" + APriceHost + ":" + APricePort;
        string message = JsonConvert.SerializeObject(APriceLogonType);
        // Log writes nothing when account_id is null.
        Log("Transact.FeedSocket.Connect APriceLogonType.account_id", APriceLogonType.account_id);
        _webSocket = new WebSocket(fullPriceHost, new string[] { "priceapi" });
        _webSocket.OnOpen += _webSocket_OnOpen;
        _webSocket.OnError += _webSocket_OnError;
        _webSocket.OnMessage += _webSocket_OnMessage;
        _webSocket.OnClose += _webSocket_OnClose;
        _webSocket.Connect();
        // The flag is taken from IsAlive right after Connect returns, so the logon message is sent
        // only if the socket is open at that moment, and no retry follows.
        Connected = _webSocket.IsAlive;
        if (Connected)
        {
          Log("Transact.FeedSocket.Connect", "Connected");
          Send(message);
        }
      }
      catch (Exception ex)
      {
        // This catch logs only the exception message, and it does so through Log, so the message
        // also reaches the log queue.
        Log("Transact.FeedSocket.Connect Exception", ex.Message);
      }
    }

    public void Disconnect()
    {
      try
      {
        Log("Transact.FeedSocket.Disconnect", "Disconnecting");
        // If Connect never created a socket there is nothing to close, so Dispose before Connect
        // only writes the log entry.
        if (_webSocket == null)
        {
          return;
        }

        _webSocket.Close();
        _webSocket.OnOpen -= _webSocket_OnOpen;
        _webSocket.OnError -= _webSocket_OnError;
        _webSocket.OnClose -= _webSocket_OnClose;
        _webSocket.OnMessage -= _webSocket_OnMessage;
        Log("Transact.FeedSocket.Disconnect", "Disconnected");
      }
      catch (Exception ex)
      {
        _log.Exception(MethodBase.GetCurrentMethod(), ex);
      }
    }

    public void Log(string ASender, string AMessage)
    {
      try
      {
        // A null message produces neither a queue entry nor an SSLog entry.
        if (AMessage == null)
        {
          return;
        }

        SSMessageClass m = new SSMessageClass();
        m.Feed = SSEnums.Vendors.TransAct.ToString();
        m.Type = SSEnums.DataPacketType.Log.ToString();
        m.Message = ASender + ": " + AMessage;
        _logQueue.Enqueue(m.ToString(SSEnums.ToStringType.Pipe));
        _log.Info(ASender, AMessage);
      }
      catch (Exception ex)
      {
        _log.Exception(MethodBase.GetCurrentMethod(), ex);
      }
    }

    #endregion FeedSocket
  }
}
