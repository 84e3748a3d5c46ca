/*
 * Keeps one WebSocket to a fixed endpoint and subprotocol, and sends serialized AdminUpdateType
 * messages over it. The constructor only wires the four handlers, and Connect opens the socket
 * when needed. Connected is the state shared between the handlers and Connect: OnOpen sets it from
 * IsAlive and OnClose clears it. Incoming messages and errors are only written to the log.
 */
using System;
using WebSocketSharp;
using GarvaNor;
using Newtonsoft.Json;

namespace LantaNo.TransAct
{
  public class AdminSocket
  {
    public string Name { get; private set; } = "AdminSocket";

    private SSLog Log { get; set; } = null;

    private SSQueue AdminQueue { get; set; } = null;

    private WebSocket Socket = null;

    /// <summary>
    /// Written by the socket's event handlers and read by Connect, both to decide whether to open
    /// the socket and whether to send.
    /// </summary>
    private bool Connected = false;

    public AdminSocket(SSQueue AAuthQueue, SSLog ALog)
    {
      Log = ALog;
      AdminQueue = AAuthQueue;
      Socket = new WebSocket("wss://authenticationapi.transactfutures.com:1869", new string[] { "authenticatemanagerapi" });
      Socket.OnClose += Socket_OnClose;
      Socket.OnError += Socket_OnError;
      Socket.OnMessage += Socket_OnMessage;
      Socket.OnOpen += Socket_OnOpen;
    }

    private void Socket_OnOpen(object sender, EventArgs e)
    {
      try
      {
        string status = " *** ";
        // The status stays " *** " only when the sender is not a WebSocket, and in that case
        // Connected is left unchanged.
        if (sender is WebSocket webSocket)
        {
          Connected = webSocket.IsAlive;
          status = webSocket.IsAlive.ToString();
        }
        Log.Info(Name + ".Socket_OnOpen", status);
      }
      catch (Exception ex)
      {
        Log.Exception(Name + ".Socket_OnOpen", ex);
      }
    }

    private void Socket_OnMessage(object sender, MessageEventArgs e)
    {
      try
      {
        string data = e.Data.ToString();
        Log.Info(Name + ".Socket_OnMessage", data);
      }
      catch (Exception ex)
      {
        Log.Exception(Name + ".Socket_OnMessage", ex);
      }
    }

    private void Socket_OnError(object sender, ErrorEventArgs e)
    {
      try
      {
        string data = e.Message;
        Log.Info(Name + ".Socket_OnError", data);
      }
      catch (Exception ex)
      {
        Log.Exception(Name + ".Socket_OnError", ex);
      }
    }

    /// <summary>
    /// Clearing the flag makes the next Connect call open the socket again before it tries to send.
    /// </summary>
    private void Socket_OnClose(object sender, CloseEventArgs e)
    {
      try
      {
        Connected = false;
        string data = e.ToString();
        Log.Info(Name + ".Socket_OnClose", data);
      }
      catch (Exception ex)
      {
        Log.Exception(Name + ".Socket_OnClose", ex);
      }
    }

    /// <summary>
    /// Sends without checking Connected; Connect is the caller that applies that check.
    /// </summary>
    public void Send(string AMessage)
    {
      try
      {
        Socket.Send(AMessage);
      }
      catch (Exception ex)
      {
        Log.Exception(Name + ".Send Exception", ex);
      }
    }

    /// <summary>
    /// Opens the socket when it is not connected, then sends the serialized update only if OnOpen
    /// has set Connected. Otherwise the update is dropped without a log entry.
    /// </summary>
    public void Connect(AdminUpdateType AAdminUpdateType)
    {
      try
      {
        string message = JsonConvert.SerializeObject(AAdminUpdateType);
        if (!Connected)
        {
          Socket.Connect();
        }
        if (Connected)
        {
          Send(message);
        }
      }
      catch (Exception ex)
      {
        Log.Exception(Name + ".Send Exception", ex);
      }
    }

    public void Disconnect()
    {
      try
      {
        // Close runs before the handlers are detached, so a close event raised during Close still
        // reaches Socket_OnClose and clears Connected.
        Socket.Close();
        Socket.OnOpen -= Socket_OnOpen;
        Socket.OnError -= Socket_OnError;
        Socket.OnClose -= Socket_OnClose;
        Socket.OnMessage -= Socket_OnMessage;
      }
      catch (Exception ex)
      {
        Log.Exception(Name + ".Disconnect", ex);
      }
    }
  }
}
