/*
 * Wraps a WebSocketSharp client so callers send text frames and receive server messages through
 * one event. Connect must run first: it builds the socket, attaches logging handlers and sends the
 * initial request, and Login and SendMessage then reuse that socket. Each incoming message is
 * logged before being passed to MessageReceived subscribers.
 */
using System;
using GarvaNor;
using WebSocketSharp;

namespace LantaNo.TDAmeritrade {
  public class SSWebSocket {
    private WebSocket _client = null;
    private SSLog _log = null;


    public bool IsOpen { get { return _client != null && _client.ReadyState == WebSocketState.Open; } }
    public event EventHandler<MessageEventArgs> MessageReceived;

    public SSWebSocket(SSLog ALog) {
      _log = ALog;
    }

    /// <summary>
    /// Any exception from the handshake or the first send is logged rather than thrown, so callers
    /// should check IsOpen afterwards.
    /// </summary>
    public void Connect(string AUri, string ARequest) {
      _client = new WebSocket(AUri, new string[0]);
      _client.OnOpen += new EventHandler(_client_OnOpen);
      _client.OnError += new EventHandler<WebSocketSharp.ErrorEventArgs>(_client_OnError);
      _client.OnClose += new EventHandler<CloseEventArgs>(_client_OnClose);
      _client.OnMessage += new EventHandler<MessageEventArgs>(_client_OnMessage);
      try {
        _client.Connect();
        SendMessage(ARequest);
      } catch (Exception e) {
        _log.Add("SSWebSocketClient.Connect Exception", e.Message);
      }

      _log.Add("SSWebSocketClient.Connect", "Finished");
    }

    private void _client_OnMessage(object sender, MessageEventArgs e) {
      _log.Add("SSWebSocketClient._client_OnMessage", e.Data.ToString());
      if (MessageReceived != null) MessageReceived(this, e);
    }

    private void _client_OnClose(object sender, CloseEventArgs e) {
      _log.Add("SSWebSocketClient._client_OnClose", e.ToString());
    }

    private void _client_OnError(object sender, WebSocketSharp.ErrorEventArgs e) {
      _log.Add("SSWebSocketClient._client_OnError", e.Message);
    }

    private void _client_OnOpen(object sender, EventArgs e) {
      _log.Add("SSWebSocketClient._client_OnOpen", e.ToString());
    }

    public void Login(string ALoginParams) {
      SendMessage(ALoginParams);
    }


    /// <summary>
    /// The message is dropped without notice unless the socket is open; before Connect, _client is
    /// null and the resulting exception is only logged.
    /// </summary>
    public void SendMessage(string AMessage) {
      try {
        if (_client.ReadyState == WebSocketState.Open) {
          _client.Send(AMessage);
        }
      } catch (Exception e) {
        _log.Add("SSWebSocketClient.SendMessage Exception", e.Message);
      }
    }
  }
}
