/*
 * Runs a hidden Windows Forms window that receives UDP datagrams on a background thread and passes
 * each one on as text. The constructors store the log and an optional queue, then call Initialize,
 * which builds the controls, reads the port from an ini file, starts listening and sets Ready.
 * Each datagram is decoded as ASCII and added to the queue. Once Ready is set, it is also parsed
 * as a JSON SSLogPacket and raised through DataEvent. SSQueue is a lock-guarded string FIFO that
 * counts messages, peak size and purges, and empties itself once it holds more than 10000 items.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Reflection;
using System.IO;
using Newtonsoft.Json;

namespace GarvaNor
{
  public class SSUdpListener : Form
  {
    /// <summary>
    /// SetPort overwrites this before each listener thread starts, and falls back to 5432 when the
    /// text box cannot be parsed.
    /// </summary>
    private int Port { get; set; } = 5432;
    /// <summary>
    /// A value above zero wins over the text box in SetPort; the default -1 means the text box is
    /// used.
    /// </summary>
    private int OverridePort { get; set; } = -1;
    /// <summary>
    /// Holds the bind address until the socket exists; after that, Receive overwrites it with the
    /// sender of the latest datagram.
    /// </summary>
    private IPEndPoint RemoteEndPoint;   
    private UdpClient UdpListener { get; set; }
    private Thread UdpServerThread { get; set; }
    /// <summary>
    /// Disconnect sets this to end the receive loop and to keep exceptions caused by closing the
    /// socket out of the log.
    /// </summary>
    private bool Done { get; set; } = false;
    private SSQueue Queue { get; set; } = null;
    private SSLog Log { get; set; }
    public event EventHandler<SSLogPacket> DataEvent;
    /// <summary>
    /// Stays false until Initialize finishes, so FireDataEvent raises nothing for packets that
    /// arrive during construction.
    /// </summary>
    private bool Ready { get; set; } = false;

    private Button btnConnect;
    private Button btnDisconnect;
    private Label label1;
    private CheckBox chkLogFeed;

    public bool LogFeed {
      get { return chkLogFeed.Checked; }
    }

    /// <summary>
    /// Default constructor
    /// </summary>
    public SSUdpListener() {
      // Only builds the controls; this path neither loads the ini file nor starts listening.
      InitializeComponent();
    }

    /// <summary>
    /// constructor
    /// </summary>
    /// <param name="ALog"></param>
    public SSUdpListener(SSLog ALog)
    {
      try {
        Log = ALog;
        Initialize();
      } catch (Exception e) {
        // Log is assigned first so that this handler can use it.
        Log.Exception(MethodInfo.GetCurrentMethod(), e);
      }
    }

    public SSUdpListener(int APort, SSLog ALog) {
      Log = ALog;
      OverridePort = APort;
      Initialize();
    }

    public SSUdpListener(SSQueue AQueue, SSLog ALog) {
      try {
        Log = ALog;
        Queue = AQueue;
        Initialize();
      } catch (Exception e) { 
        Log.Exception(MethodInfo.GetCurrentMethod(), e);
      }
    }

    public SSUdpListener(int AOverridePort, SSQueue AQueue, SSLog ALog) {
      try {
        Log = ALog;
        Queue = AQueue;
        OverridePort = AOverridePort;
        Initialize();
      } catch (Exception e) {
        Log.Exception(MethodInfo.GetCurrentMethod(), e);
      }
    }

    /// <summary>
    /// Order matters: the controls must exist before LoadIni writes txtPort, and LoadIni must run
    /// before Connect reads txtPort through SetPort.
    /// </summary>
    private void Initialize() { 
      try {
        InitializeComponent();
        Visible = false;
        LoadIni();
        Connect();
        Ready = true;
      } catch (System.Exception e) {
        Log.Exception(MethodInfo.GetCurrentMethod(), e);
      }      
    }
    private void SSUdpListener_Load(object sender, EventArgs e)
    {
    }

    private void SSUdp_FormClosing(object sender, FormClosingEventArgs e)
    {
      try
      {
        SaveIni();
        // Cancelling a close by the user keeps the form and its listener thread alive, so closing
        // only hides the window and it can be shown again.
        e.Cancel = e.CloseReason == CloseReason.UserClosing;
        Owner = null;
        Visible = false;
      } catch(Exception ex)
      {
        Log.Exception(MethodInfo.GetCurrentMethod(), ex);
      }
    }

    private void ConnectButton_Click(object sender, EventArgs e)
    {
      try
      {
        Connect();
      }
      catch (Exception ex)
      {
        Log.Exception(MethodInfo.GetCurrentMethod(), ex);
      }
    }
    private void DisconnectButton_Click(object sender, EventArgs e)
    {
      try
      {
        Disconnect();
      }
      catch (Exception ex)
      {
        Log.Exception(MethodInfo.GetCurrentMethod(), ex);
      }
    }

    /// <summary>
    /// With OverridePort 6000, the text box and Port become 6000. Otherwise " 7000 " becomes 7000,
    /// while "abc" throws and Port becomes 5432. The finally block writes Port back so the text box
    /// shows the port actually used.
    /// </summary>
    private void SetPort() {
      try { 
        if (OverridePort > 0) { 
          string S = OverridePort.ToString();
          txtPort.Text = S;
          Port = OverridePort;
        } else {
          string S = txtPort.Text.Trim();
          Port = Convert.ToInt32(S);
        }
      } catch (Exception e) { 
        Port = 5432;
        Log.Exception(MethodInfo.GetCurrentMethod(), e);
      } finally {
        txtPort.Text = Port.ToString();
      }
    }

    public void Connect()
    {
      try
      {
        // Stops any earlier thread and socket first, so the port is released before the new bind.
        Disconnect();
        SetPort();
        // Disconnect leaves Done true, so it is reset here or the new loop would exit at once.
        Done = false;
        UdpServerThread = new Thread(new ThreadStart(UDPListenerThread));
        // A background thread does not keep the process alive at exit.
        UdpServerThread.IsBackground = true;
        UdpServerThread.Start();
      } catch (Exception ex)
      {
        Log.Exception(MethodInfo.GetCurrentMethod(), ex);
      }
    }

    public void Disconnect()
    {
      try
      {
        // There is nothing to stop until the thread has created its socket.
        if (UdpListener == null) return;
        if (UdpServerThread == null) return;
        Done = true;
        if (UdpServerThread.ThreadState == ThreadState.Running)
        {
          // Closing the socket makes the blocking Receive throw; the loop then ignores the error
          // because Done is already true.
          UdpListener.Close();
          UdpServerThread.Abort();
        }
        Application.DoEvents();
      } catch(Exception e)
      {
        // Errors raised after Done is set come from the shutdown itself, so only earlier ones are
        // logged.
        if (!Done)
        {
          Log.Exception(MethodInfo.GetCurrentMethod(), e);
        }
      }
    }

    private void AddToQueue(string APacket) {
      try { 
        if (Queue != null) { 
          Queue.Enqueue(APacket);
        }      
      } catch (Exception e)
      {
        Log.Exception(MethodInfo.GetCurrentMethod(), e);
      }
    }

    private void SendToLog(string APacket) {
      try { 
        if (Log != null) { 

        }
      } catch (Exception e) { 
        Log.Exception(MethodInfo.GetCurrentMethod(), e);
      }
    }

    /// <summary>
    /// The socket is created on this thread rather than in Connect, so a bind failure such as a
    /// port already in use is logged and the thread ends without looping.
    /// </summary>
    public void UDPListenerThread()
    {
      try
      {
        RemoteEndPoint = new IPEndPoint(IPAddress.Any, Port);
        UdpListener = new UdpClient(RemoteEndPoint);
      }
      catch (Exception e)
      {
        Log.Exception(MethodInfo.GetCurrentMethod(), e);
        return;
      }
      while (!Done)
      {
        if (UdpServerThread.ThreadState == ThreadState.AbortRequested) return;
        try
        {
          // Blocks until a datagram arrives and stores the sender in RemoteEndPoint.
          byte[] Packet = UdpListener.Receive(ref RemoteEndPoint);
          // ASCII decoding turns any byte above 127 into '?'.
          string JSonString = ASCIIEncoding.ASCII.GetString(Packet);
          // The queue, log and event steps all run on this listener thread, so DataEvent handlers
          // never run on the UI thread.
          AddToQueue(JSonString);
          SendToLog(JSonString);
          FireDataEvent(JSonString);
        }
        catch (Exception e)
        {
          if (!Done)
          {
            Log.Exception(MethodInfo.GetCurrentMethod(), e);
          }
        }
      }
    }

    /// <summary>
    /// The path is built from the current working directory, and the separator is chosen per
    /// platform.
    /// </summary>
    private string GetFilename()
    {
      string Result = string.Empty;
      try
      {
        if (SSLibrary.IsLinux())
        {
          Result = string.Format("{0}/IniFiles/UDPListener.ini", Environment.CurrentDirectory);
        }
        else
        {
          Result = string.Format("{0}\\IniFiles\\UDPListener.ini", Environment.CurrentDirectory);
        }
      }
      catch (Exception e)
      {
        Log.Exception(MethodInfo.GetCurrentMethod(), e);
      }
      return Result;
    }
    private void LoadIni()
    {
      try
      {
        string Filename = GetFilename();
        SSIniFile Ini = new SSIniFile(Filename);
        // A missing key yields "4455"; the value only goes into the text box, and SetPort parses
        // it later.
        txtPort.Text = Ini.ReadString("Port", "4455");
        // Writes the ini file when it does not exist yet.
        if (!File.Exists(Filename))
        {
          Ini.SaveFile();
        }
      }
      catch (Exception e)
      {
        Log.Exception(MethodInfo.GetCurrentMethod(), e);
      }
    }

    private void SaveIni()
    {
      try
      {
        string Filename = GetFilename();
        SSIniFile ini = new SSIniFile(Filename);
        // Saves the text box, which SetPort keeps in step with the port in use.
        ini.WriteString("Port", txtPort.Text);
        ini.SaveFile();
      }
      catch (Exception e)
      {
        Log.Exception(MethodInfo.GetCurrentMethod(), e);
      }
    }

    private void FireDataEvent(string AJsonString)
    {
      try
      {
        if (!Ready)
        {
          return;
        }

        byte[] Packet = Encoding.UTF8.GetBytes("This is a test...");

        SSLogPacket lp = new SSLogPacket
        {
          Time = DateTime.Now,
          Type = SSLibrary.LogType.Fatal,
          Sender = "FireDataEvent",
          Application = "SSLogListener",
          Message = Packet
        };

        string Json = JsonConvert.SerializeObject(lp);
        SSLogPacket lpTemp = JsonConvert.DeserializeObject<SSLogPacket>(Json);
        string TestString = ASCIIEncoding.ASCII.GetString(lpTemp.Message);

        // The incoming text must be JSON for an SSLogPacket; a parse error falls into the catch,
        // so no event is raised for that packet.
        SSLogPacket lp1 = JsonConvert.DeserializeObject<SSLogPacket>(AJsonString);

        // Handlers run on the listener thread; when there are no subscribers, nothing is invoked.
        DataEvent?.Invoke(this, lp1);
      } catch (Exception e) {
        if (Log != null) { 
          Log.Exception(MethodInfo.GetCurrentMethod(), e);
        }
      }
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }

      base.Dispose(disposing);
    }


    private System.ComponentModel.IContainer components = null;
    private TextBox txtPort;

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.btnConnect = new System.Windows.Forms.Button();
      this.btnDisconnect = new System.Windows.Forms.Button();
      this.label1 = new System.Windows.Forms.Label();
      this.chkLogFeed = new System.Windows.Forms.CheckBox();
      this.txtPort = new System.Windows.Forms.TextBox();
      this.SuspendLayout();
      // 
      // btnConnect
      // 
      this.btnConnect.Location = new System.Drawing.Point(12, 12);
      this.btnConnect.Name = "btnConnect";
      this.btnConnect.Size = new System.Drawing.Size(75, 23);
      this.btnConnect.TabIndex = 0;
      this.btnConnect.Text = "Connect";
      this.btnConnect.UseVisualStyleBackColor = true;
      this.btnConnect.Click += new System.EventHandler(this.ConnectButton_Click);
      // 
      // btnDisconnect
      // 
      this.btnDisconnect.Location = new System.Drawing.Point(12, 41);
      this.btnDisconnect.Name = "btnDisconnect";
      this.btnDisconnect.Size = new System.Drawing.Size(75, 23);
      this.btnDisconnect.TabIndex = 1;
      this.btnDisconnect.Text = "Disconnect";
      this.btnDisconnect.UseVisualStyleBackColor = true;
      this.btnDisconnect.Click += new System.EventHandler(this.DisconnectButton_Click);
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(135, 17);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(57, 13);
      this.label1.TabIndex = 2;
      this.label1.Text = "Listen Port";
      // 
      // chkLogFeed
      // 
      this.chkLogFeed.AutoSize = true;
      this.chkLogFeed.Location = new System.Drawing.Point(138, 45);
      this.chkLogFeed.Name = "chkLogFeed";
      this.chkLogFeed.Size = new System.Drawing.Size(71, 17);
      this.chkLogFeed.TabIndex = 3;
      this.chkLogFeed.Text = "Log Feed";
      this.chkLogFeed.UseVisualStyleBackColor = true;
      this.chkLogFeed.Visible = false;
      // 
      // txtPort
      // 
      this.txtPort.Location = new System.Drawing.Point(198, 14);
      this.txtPort.Name = "txtPort";
      this.txtPort.Size = new System.Drawing.Size(100, 20);
      this.txtPort.TabIndex = 4;
      this.txtPort.Text = "5432";
      // 
      // SSUdpListener
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(341, 84);
      this.Controls.Add(this.txtPort);
      this.Controls.Add(this.chkLogFeed);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.btnDisconnect);
      this.Controls.Add(this.btnConnect);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
      this.MinimizeBox = false;
      this.Name = "SSUdpListener";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "UDP Listener";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SSUdp_FormClosing);
      this.Load += new System.EventHandler(this.SSUdpListener_Load);
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion
  }

  /// <summary>
  /// A string FIFO shared between the listener thread and its consumers.
  /// </summary>
  public class SSQueue
  {
    /// <summary>
    /// Largest count ever reached.
    /// </summary>
    private int _max = 0;
    /// <summary>
    /// Counts every Enqueue call, including messages that were later purged.
    /// </summary>
    private int _total = 0;
    private int _purges = 0;
    private string _name;
    private object _queueLock = new object();
    private Queue<string> _queue = new Queue<string>();
    private readonly int _queueMax = 10000;
    public int Max {
      get { return _max; } 
    }
    public int Total {
      get { return _total; }
    }
    public int Purges {
      get { return _purges; }
    }
    public string Name {
      get { return _name; }
    }

    public SSQueue(string AName) {
      _name = AName;
    }

    public void Enqueue(string AMessage)
    {
      _total++;
      lock (_queueLock)
      {
        _queue.Enqueue(AMessage);
        if (_max < _queue.Count) _max = _queue.Count;
      }
      // Past the limit, the whole queue is emptied rather than trimmed: the 10001st message
      // triggers a purge that drops all 10001 items.
      if (_queue.Count > _queueMax) {
        Purge();
      }
    }

    public string Dequeue()
    {
      // An empty queue returns an empty string, so a caller cannot tell an empty message from no
      // message.
      string Result = "";
      lock (_queueLock)
      {
        try {
          if (_queue.Count > 0)
            Result = _queue.Dequeue();
        } catch { }
      }
      return Result;
    }

    public int Count()
    {
      int Result = 0;
      lock (_queueLock)
        Result = _queue.Count;
      return Result;
    }

    /// <summary>
    /// Copies and clears under one lock, so a message enqueued in between is neither lost nor
    /// returned twice.
    /// </summary>
    public string[] GetAll()
    {
      string[] Result = new string[0];
      lock (_queueLock)
      {
        try
        {
          if (_queue.Count > 0)
          {
            Result = _queue.ToArray();
            _queue.Clear();
          }
        }
        catch (Exception e)
        {
          System.Diagnostics.Trace.Write("SSQueue::GetAll [" + _name + "] Exception: ", e.Message);
        }
      }
      return Result;
    }

    public void Purge() {
      _purges++;
      // The count is taken once and each Dequeue locks on its own, so items added during the loop
      // stay in the queue.
      int Count = this.Count();
      for (int i = 0; i < Count; i++)
        this.Dequeue();
    }
  }
}
