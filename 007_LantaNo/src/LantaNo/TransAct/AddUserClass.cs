/*
 * Builds an ADD USER request from a key/value argument list, sends it as one JSON datagram over
 * UDP, and logs the single reply. The constructor fills Packet, so Execute needs no arguments.
 * Each step catches and logs its own exceptions instead of throwing.
 */
using System;
using GarvaNor;
using System.Reflection;
using Newtonsoft.Json;
using System.Net.Sockets;
using System.Net;
using System.Text;

namespace LantaNo.TransAct
{
  public class AddUserClass : IDisposable
  {
    public string Name { get; private set; } = "AddUserClass";
    public SSLog Log { get; private set; } = null;

    public AdminPacket Packet { get; private set; } = new AdminPacket();

    public AddUserClass(string[] AList, SSLog ALog)
    {
      try
      {
        Log = ALog;
        SetPacket(AList);
      }
      catch (Exception ex)
      {
        Log.Exception(MethodBase.GetCurrentMethod(), ex);
      }
    }

    public void Dispose()
    {
      Log.Info(Name + ".Dispose", "Done");
    }

    /// <summary>
    /// A failure here leaves the remaining Packet fields at their empty defaults, and Execute still
    /// sends them.
    /// </summary>
    private void SetPacket(string[] AList)
    {
      try
      {
        Packet.Mode = SSLibrary.GetValue("mode", AList);
        Packet.Command = "ADD USER";
        Packet.Program = "LantaNo";
        Packet.Username = SSLibrary.GetValue("user_id", AList);
      }
      catch (Exception ex)
      {
        Log.Exception(MethodBase.GetCurrentMethod(), ex);
      }
    }

    public void Execute()
    {
      try
      {
        UdpClient udpClient = new UdpClient();
        string str = JsonConvert.SerializeObject(Packet);
        byte[] strB = Encoding.UTF8.GetBytes(str);
        IPAddress host = IPAddress.Parse("203.0.113.10"); // demo
        IPEndPoint ipendpoint = new IPEndPoint(host, 5554);
        // Both timeouts are 5000 ms; if no reply arrives in that time Receive throws, and the
        // catch below logs that instead of a reply.
        udpClient.Client.SendTimeout = 5000;
        udpClient.Client.ReceiveTimeout = 5000;
        udpClient.Send(strB, strB.Length, ipendpoint);
        // Receive overwrites ipendpoint with the address of the sender of the datagram it returns.
        byte[] recv = udpClient.Receive(ref ipendpoint);
        Log.Info(MethodBase.GetCurrentMethod(), Encoding.Default.GetString(recv));
      }
      catch (Exception ex)
      {
        Log.Exception(MethodBase.GetCurrentMethod(), ex);
      }
    }
  }
}
