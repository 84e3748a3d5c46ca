/*
 * Wraps one accepted TCP client as a line-based text connection. The constructor builds a writer
 * and a reader over the client's network stream. Send writes one line. Process reads lines until
 * the remote side closes, stamping LastHit and tracing each line. ReceiveAsync instead reads a
 * single line into Data. Disconnect closes the writer, reader, stream and client in that order.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.IO;
using System.Threading.Tasks;
using System.Diagnostics;

namespace LantaNo.IG {
  class IGClientConnection {
    public DateTime LastHit { get { return _lastHit; } }
    private DateTime _lastHit = DateTime.MinValue;
    private Socket _connection = null;
    private TcpClient _client = null;
    private StreamWriter _writer;
    private StreamReader _reader;
    private NetworkStream _networkStream;
    private EndPoint _remoteEndPoint = null;
    public string Data { get { return _data; } }
    private string _data = null;

    public IGClientConnection(TcpClient AClient) {
      _client = AClient;
      _connection = AClient.Client;
      _networkStream = AClient.GetStream();
      _writer = new StreamWriter(_networkStream);
      _reader = new StreamReader(_networkStream);
      // AutoFlush makes each WriteLine in Send go out at once rather than waiting in the writer's
      // buffer.
      _writer.AutoFlush = true;
      // The endpoint is captured here, so ToString and traces do not need the socket later,
      // including after Disconnect.
      _remoteEndPoint = _connection.RemoteEndPoint;
      Trace.WriteLine("IGClientConnection::IBClientConnection", "Connected: " + _remoteEndPoint.ToString());
    }

    public bool Connected() {
      bool result = _client.Connected;
      return result;
    }

    /// <summary>
    /// Returns false only when the write throws. A null or disconnected client skips the write and
    /// still returns true.
    /// </summary>
    public bool Send(string AData) {
      bool result = true;
      try {
        if (_client != null) {
          if (_client.Connected) {
            _writer.WriteLine(AData);
          }
        }
      } catch (Exception ex) {
        result = false;
        Trace.WriteLine("IGClientConnection", "Send Exception: " + ex.Message);
      }
      return result;
    }

    /// <summary>
    /// The caller cannot await this. Data changes only when a line arrives, and keeps its previous
    /// value if the read throws.
    /// </summary>
    public async void ReceiveAsync() {
      try {
        _data = await _reader.ReadLineAsync();
      } catch (Exception ex) {
        Trace.WriteLine("IGClientConnection::ReceiveAsync Exception: " + ex.Message);
      }
    }

    public override string ToString() {
      string result = _remoteEndPoint.ToString();
      return result;
    }

    public void Disconnect() {
      _writer.Close();
      _reader.Close();
      _networkStream.Close();
      _client.Close();
    }

    public async Task Process() {
      try {
        while (true) {
          string data = await _reader.ReadLineAsync();
          // ReadLineAsync yields null at end of stream, when the remote side closes, and that ends
          // the loop.
          if (data == null) break;
          _lastHit = DateTime.Now;
          // Available counts bytes the socket has received but not yet handed to the reader.
          string trace = string.Format("IGClientConnection::Process {0}: {1}   ({2})", DateTime.Now.ToString("HH:mm:ss.fff"), data, _connection.Available);
          Trace.WriteLine(trace);
        }
      } catch (Exception ex) {
        Trace.WriteLine("IGClientConnection::Process Exception: " + ex.Message);
      }
    }
  }
}
