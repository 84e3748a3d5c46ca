/*
 * Opens a WebSocket to a fixed endpoint as soon as it is constructed, logs each incoming text
 * message and forwards it to the queue given to the constructor. Connected is set by the open
 * handler and cleared by the close handler. Connect(AuthLogonType) never opens the socket itself,
 * so a logon passed to it before the open event, or after a close, is not sent. Disconnect closes
 * the socket and detaches all four handlers.
 */
using System;
using WebSocketSharp;
using GarvaNor;
using Newtonsoft.Json;

namespace LantaNo.TransAct
{
  public class AuthSocket
  {
    public string Name { get; private set; } = "AuthSocket";

    private SSLog Log = null;

    private SSQueue AdminQueue = null;

    private WebSocket Socket = null;

    /// <summary>
    /// Read only by Connect to decide whether the logon message is sent.
    /// </summary>
    private bool Connected = false;

    public AuthSocket(SSQueue AAuthQueue, SSLog ALog)
    {
      Log = ALog;
      AdminQueue = AAuthQueue;
      Socket = new WebSocket("wss://authenticationapi.transactfutures.com:1869", new string[] { "authenticateapi" });
      Socket.OnOpen += _webSocket_OnOpen;
      Socket.OnError += _webSocket_OnError;
      Socket.OnClose += _webSocket_OnClose;
      Socket.OnMessage += _webSocket_OnMessage;
      Socket.Connect();
    }

    /// <summary>
    /// Messages shorter than 1500 characters are logged whole; longer ones are cut to 1400
    /// characters followed by " ..... ", so a 2000-character message yields a 1407-character entry.
    /// </summary>
    private void LogPacket(string AData)
    {
      try
      {
        if (AData.Length < 1500)
        {
          Log.Info(Name + ".AuthSocket._webSocket_OnMessage (LogPacket)", AData);
        }
        else
        {
          Log.Info(Name + ".AuthSocket._webSocket_OnMessage (LogPacket)", AData.Substring(1, 1400) + " ..... ");
        }
      }
      catch (Exception ex)
      {
        Log.Exception(Name + "._webSocket_LogPacket", ex);
      }
    }

    private void _webSocket_OnMessage(object sender, MessageEventArgs e)
    {
      try
      {
        string data = e.Data.ToString();
        // Logging comes first, and LogPacket catches its own errors, so a logging failure does not
        // stop the message from being queued.
        LogPacket(e.Data.ToString());
        AdminQueue.Enqueue(data);
      }
      catch (Exception ex)
      {
        Log.Exception(Name + "._webSocket_OnMessage", ex);
      }
    }

    private void _webSocket_OnClose(object sender, CloseEventArgs e)
    {
      try
      {
        Connected = false;
        string data = e.ToString();
        Log.Info(Name + ".AuthSocket._webSocket_OnClose", data);
      }
      catch (Exception ex)
      {
        Log.Exception(Name + "._webSocket_OnClose", ex);
      }
    }

    private void _webSocket_OnError(object sender, ErrorEventArgs e)
    {
      try
      {
        string data = e.Message;
        Log.Info(Name + ".AuthSocket._webSocket_OnError", data);
      }
      catch (Exception ex)
      {
        Log.Exception(Name + "._webSocket_OnError", ex);
      }
    }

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
        Log.Info(Name + ".AuthSocket._webSocket_OnOpen", status);
      }
      catch (Exception ex)
      {
        Log.Exception(Name + "._webSocket_OnOpen", ex);
      }
    }

    public void Send(string AMessage)
    {
      try
      {
        Socket.Send(AMessage);
      }
      catch (Exception ex)
      {
        Log.Exception(Name + ".AuthSocket.Send Exception", ex);
      }
    }

    public void Connect(AuthLogonType AAuthLogonType)
    {
      try
      {
        // If serialization throws, the bare catch below discards the exception without logging it,
        // and nothing is sent.
        string message = JsonConvert.SerializeObject(AAuthLogonType);
        if (Connected)
        {
          Send(message);
        }
      }
      catch
      { }
    }

    public void Disconnect()
    {
      try
      {
        Socket.Close();
        Socket.OnOpen -= _webSocket_OnOpen;
        Socket.OnError -= _webSocket_OnError;
        Socket.OnClose -= _webSocket_OnClose;
        Socket.OnMessage -= _webSocket_OnMessage;
      }
      catch (Exception ex)
      {
        Log.Exception(Name + ".Disconnect", ex);
      }
    }
  }
}
