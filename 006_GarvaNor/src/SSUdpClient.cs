using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;

namespace GarvaNor
{
  /// <summary>
  /// The "UDP Sender" window: holds the receivers (address, port, name) that Send reaches. Closing
  /// only hides it, as SSLog and SSUdpListener do. Send never throws and never logs, because SSLog
  /// sends its own entries through it.
  /// </summary>
  public class SSUdpClient : Form
  {
    private class Receiver
    {
      public string Address;
      public int Port;
      public string Name;
    }

    private readonly object _lock = new object();
    private readonly List<Receiver> _receivers = new List<Receiver>();
    private UdpClient Client { get; set; } = null;

    private ListBox lstReceivers;

    public SSUdpClient()
    {
      InitializeComponent();
    }

    public void Initialize()
    {
      try
      {
        lock (_lock)
        {
          if (Client == null) Client = new UdpClient();
        }
        ShowReceivers();
      }
      catch
      { }
    }

    /// <summary>
    /// One entry per name: a later call with the same name replaces its address and port. A blank
    /// or zero port is skipped.
    /// </summary>
    public void AddResave(string AAddress, string APort, string AName)
    {
      try
      {
        int port = SSLibrary.StrToInt((APort ?? "").Trim(), 0);
        if (port <= 0) return;

        lock (_lock)
        {
          Receiver receiver = _receivers.Find(r => r.Name == AName);
          if (receiver == null)
          {
            receiver = new Receiver { Name = AName };
            _receivers.Add(receiver);
          }
          receiver.Address = AAddress.Trim();
          receiver.Port = port;
        }
        ShowReceivers();
      }
      catch
      { }
    }

    /// <summary>
    /// One datagram per receiver: a receiver whose name starts with "Ensign" gets XCrypt's bytes,
    /// every other one plain ASCII.
    /// </summary>
    public void Send(string AData)
    {
      try
      {
        lock (_lock)
        {
          if (Client == null) return;

          foreach (Receiver receiver in _receivers)
          {
            try
            {
              byte[] buffer = (receiver.Name ?? "").IndexOf("Ensign") == 0 ? SSLibrary.XCrypt(AData) : Encoding.ASCII.GetBytes(AData);
              Client.Send(buffer, buffer.Length, receiver.Address, receiver.Port);
            }
            catch
            { }
          }
        }
      }
      catch
      { }
    }

    public void Disconnect()
    {
      try
      {
        lock (_lock)
        {
          if (Client != null) Client.Close();
          Client = null;
        }
      }
      catch
      { }
    }

    private void ShowReceivers()
    {
      try
      {
        if (!IsHandleCreated) { FillList(); return; }
        BeginInvoke(new MethodInvoker(FillList));
      }
      catch
      { }
    }

    private void FillList()
    {
      lock (_lock)
      {
        lstReceivers.Items.Clear();
        foreach (Receiver receiver in _receivers)
          lstReceivers.Items.Add(string.Format("{0}  {1}:{2}", receiver.Name, receiver.Address, receiver.Port));
      }
    }

    private void SSUdpClient_FormClosing(object sender, FormClosingEventArgs e)
    {
      e.Cancel = e.CloseReason == CloseReason.UserClosing;
      Owner = null;
      Visible = false;
    }

    private void InitializeComponent()
    {
      this.lstReceivers = new System.Windows.Forms.ListBox();
      this.SuspendLayout();
      this.lstReceivers.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lstReceivers.Name = "lstReceivers";
      this.ClientSize = new System.Drawing.Size(341, 120);
      this.Controls.Add(this.lstReceivers);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
      this.MinimizeBox = false;
      this.Name = "SSUdpClient";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "UDP Sender";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SSUdpClient_FormClosing);
      this.ResumeLayout(false);
    }
  }
}
