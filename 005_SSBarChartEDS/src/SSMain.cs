/*
 * Relays commands from other windows to a market-data feed and forwards the feed's output over a
 * client socket, while showing status and a running log. Commands arrive as WM_COPYDATA messages
 * and are only queued there. A single UI timer then drains three queues in order: commands, feed
 * data, then log lines. Commands are dispatched on the UI thread to the shared SSFeed instance
 * (connect, disconnect, add or remove symbols) or close the form. The command line sets the
 * caption and picks EDSType.
 */
#region

using System;
using System.Diagnostics;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

#endregion

namespace SSBarChartEDS
{
  public class SSMain : Form
  {
    public enum _args
    {
      eProgram,
      ePort,
      eCaller,
      eCaption
    };

    /// <summary>
    /// Shared by every instance; the constructor sets '-' as the negative sign, ',' as the group
    /// separator and '.' as the decimal separator.
    /// </summary>
    public static NumberFormatInfo us_format = new NumberFormatInfo();

    /// <summary>
    /// Static, so the most recently constructed form's feed replaces any earlier one.
    /// </summary>
    private static SSFeed _feed;

    private SSQueue _logQueue;
    private SSQueue _feedQueue;
    private SSQueue _commandQueue;
    /// <summary>
    /// Defaults to "TraderBytes" until SS_SetParams runs at Load and may switch it to "BarChart".
    /// </summary>
    private static String _EDSType = "TraderBytes";
    public static String EDSType { get { return _EDSType; } set { _EDSType = value; }}

    private SSClientSocketClass _clientSocket;

    // variables
    private bool _exiting = false;

    private Label lblPath;
    private TextBox txtPath;
    private Label lblVersion;
    private TextBox txtVersion;
    private Label lblQueue;
    private TextBox txtQueue;
    private Timer tmrMain;
    private CheckBox chkAutoExit;
    private TextBox txtLog;
    private CheckBox chkLogIt;
    private TextBox txtSymbols;
    private IContainer components = null;

    #region Constructor

    public SSMain()
    {
      // Must run first, because the trace listener below needs txtLog to exist.
      InitializeComponent();

      // Add this our TraceListner
      System.Diagnostics.TraceListener tlTrace1 = new SSTraceListener(txtLog);

      // Add the Trace Listner to collection of all listners.
      Trace.Listeners.Add(tlTrace1);

      // AutoFlush to receive all messages
      Trace.AutoFlush = true;

      // Setup Message Format
      us_format.NegativeSign = "-";
      us_format.NumberGroupSeparator = ",";
      us_format.NumberDecimalSeparator = ".";

      // Setup Queues
      _logQueue = new SSQueue("Log");
      _feedQueue = new SSQueue("Feed");
      _commandQueue = new SSQueue("Command");

      // Setup Feed Class
      _feed = new SSFeed(_feedQueue, _logQueue);

      // Setup Client Socket
      _clientSocket = new SSClientSocketClass(_logQueue);

      // Minize on Start
      if (!Debugger.IsAttached) WindowState = FormWindowState.Minimized;

      // Start Main TImer
      tmrMain.Enabled = true;

      // Initialize Window Handles
      SSNativeMethods.InitWindowHandles();
    }
    #endregion

    #region Close

    /// <summary>
    /// Setting _exiting makes a tick that is already pending return at once, and disabling the
    /// timer stops further ticks before the feed is disconnected.
    /// </summary>
    private void SSMain_FormClosing(object sender, FormClosingEventArgs e)
    {
      // Set to Exiting
      _exiting = true;

      // Disable Main Timer
      tmrMain.Enabled = false;

      // Disconnect
      if (_feed != null)
      {
        _feed.Disconnect();
      }
    }

    #endregion

    private void SSMain_Load(object sender, EventArgs e)
    {
      // Set Parameters
      SS_SetParams();

      // Set Location
      SS_SetLocation();

      // Set Version
      SS_SetVersion();
    }

    private void SS_SetParams()
    {
      // Get Command Line
      string s = "";
      string[] argv = Environment.GetCommandLineArgs();
      // Index 0 is the program path, so only the real arguments are joined, each followed by a
      // space; for example, args "EDS" and "BarChart" give "EDS BarChart ".
      for (int i = 1; i < argv.Count(); i++)
      {
        s = s + argv[i] + " ";
      }

      // With no arguments the caption becomes "EDS - TraderBytes", which contains no "BarChart",
      // so the type stays "TraderBytes".
      if (s == "") { s = "EDS - TraderBytes"; }

      // Update Caption
      this.Text = s.Trim();
      // A caption of just "EDS", or any caption containing "BarChart", switches the type to "BarChart";
      // otherwise it stays "TraderBytes".
      if (s.Trim() == "EDS" || (s.IndexOf("BarChart") >= 0)) { _EDSType = "BarChart"; }
    }

    protected override void WndProc(ref Message m)
    {
      switch (m.Msg)
      {
        case SSNativeMethods.WM_COPYDATA:
          try
          {
            SSNativeMethods.CopyDataStruct copyData = (SSNativeMethods.CopyDataStruct)m.GetLParam(typeof(SSNativeMethods.CopyDataStruct));
            // Only the payload is queued here; tmrMain_Tick parses and runs it later, so the
            // sender is not held up by command handling.
            _commandQueue.Enqueue(copyData.lpData);
          }
          catch
          {
            throw;
          }
          break;
      }
      // Every message, including WM_COPYDATA, still reaches the base handler.
      base.WndProc(ref m);
    }
   
    
    private void SS_SetLocation()
    {
      // Update Location
      String s = Directory.GetCurrentDirectory();
      txtPath.Text = s;
    }

    private void SS_SetVersion()
    {
      // Update Version
      String s = Application.ExecutablePath;
      if (File.Exists(s))
      {
        DateTime dt = File.GetLastWriteTime(s);
        String sDateTime = dt.ToString("F");
        txtVersion.Text = sDateTime;
      }
    }

    private void SS_AutoClose()
    {
      // Autoclose
      if (chkAutoExit.Checked) Close();
    }

    private void SS_LogCommand(String ACommand)
    {
      // Logging
      String sLog = String.Format("{0}|M={1}", SSPacket.PacketHeader(SSPacket._packetType.Log), ACommand);
      try
      {
        _logQueue.Enqueue(sLog);
      }
      catch
      {
      }
    }

    private void SS_UpdateSymbolList()
    {
      // Refreshed after every add or remove so the box matches the feed's current list.
      txtSymbols.Text = _feed.Symbols();
    }

    private void SS_AddSymbol(String ALine)
    {
      _feed.AddSymbol(ALine);
      SS_UpdateSymbolList();
    }

    private void SS_AddSymbols(String ALine)
    {
      _feed.AddSymbols(ALine);
      SS_UpdateSymbolList();
    }

    private void SS_RemoveSymbol(String ALine)
    {
      _feed.RemoveSymbol(ALine);
      SS_UpdateSymbolList();
    }

    private void SS_ProcessCommand(String ACommand)
    {
      try
      {
        // Logging
        SS_LogCommand(ACommand);

        // Filter
        this.Invoke(new MethodInvoker(() =>
        {
          try
          {
            if (ACommand.Length == 0) return;
            char cType = ACommand[0];
            // The type letter is at index 0 and the data starts at index 2, so "C xyz" gives type
            // 'C' and data "xyz". A command shorter than two characters throws here and ends in
            // the catch below without action.
            string sData = ACommand.Substring(2);
            // Letters other than these six are ignored; the case matters, so 'S' adds a symbol and
            // 's' removes one.
            switch (cType)
            {
              case 'E':
                SS_AutoClose();
                break;

              case 'S':
                SS_AddSymbol(sData);
                break;

              case 'L':
                SS_AddSymbols(sData);
                break;

              case 's':
                SS_RemoveSymbol(sData);
                break;

              case 'C':
                _feed.Connect(sData);
                break;

              case 'D':
                _feed.Disconnect();
                break;
            }
          }
          catch
          {
          }
        }));
      }
      catch
      {
      }
    }


    private void SendData()
    {
      // Get Meta Data
      int iMax = _feedQueue.Max;
      // The count is taken once, so items queued while sending wait for the next tick.
      int iCount = _feedQueue.Count();
      int iTotal = _feedQueue.Total;

      // Update Queue Display
      txtQueue.Text = String.Format("Time: {0}     Count: {1}     Max: {2}     Total: {3:N0}", DateTime.Now.ToString("F"), iCount, iMax, iTotal);


      // Send To the BarChart
      for (int i = 0; i < iCount; i++)
      {
        string sData = _feedQueue.Dequeue();
        _clientSocket.Send(sData);
      }
    }

    private void ProcessCommands()
    {
      // Snapshotting the count bounds the loop to the commands present when the tick started.
      int iCount = _commandQueue.Count();
      for (int i = 0; i < iCount; i++)
      {
        string sCommand = _commandQueue.Dequeue();
        SS_ProcessCommand(sCommand);
      }
    }

    private void tmrMain_Tick(object sender, EventArgs e)
    {
      // Check for Exiting
      if (_exiting) return;
      
      // Disable Timer
      tmrMain.Enabled = false;

      // Process Commands
      ProcessCommands();

      // Send Data
      SendData();

      // Process Log
      ProcessLog();
      
      // Enable Timer
      tmrMain.Enabled = true;
    }

    private void ProcessLog()
    {
      // Check For Exiting
      if (_exiting) return;

      // Get Count
      int iCount = _logQueue.Count();

      // Process Messages
      for (int i = 0; i < iCount; i++)
      {
        // Get Message
        string sLog = _logQueue.Dequeue();

        // Log It
        if (chkLogIt.Checked)
        {
          txtLog.AppendText(String.Format("{0}\r\n", sLog));
          // Once the box passes 500 lines it is wiped completely rather than trimmed.
          if (txtLog.Lines.Count() > 500) txtLog.Clear();
        }
      }
    }

    private void SSMain_MouseDown(object sender, MouseEventArgs e)
    {
      DateTime dtNow = DateTime.Now;
      dtNow = dtNow.AddHours(1);
      DateTime dtUtcTime = SSLibrary.CentralTimeToUtc(dtNow);
      DateTime dtLocalTime = SSLibrary.CentralTimeToLocal(dtNow);

      String sUtcTime = dtUtcTime.ToString();
      String sLocalTime = dtLocalTime.ToString();
      if (sLocalTime != sUtcTime)
      {
        sUtcTime = "";
      }
    }

    private void txtLog_MouseDoubleClick(object sender, MouseEventArgs e)
    {
      // Double-clicking the log box clears it by hand, separate from the 500-line limit.
      this.txtLog.Clear();
    }




    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.lblPath = new System.Windows.Forms.Label();
      this.txtPath = new System.Windows.Forms.TextBox();
      this.lblVersion = new System.Windows.Forms.Label();
      this.txtVersion = new System.Windows.Forms.TextBox();
      this.lblQueue = new System.Windows.Forms.Label();
      this.txtQueue = new System.Windows.Forms.TextBox();
      this.tmrMain = new System.Windows.Forms.Timer(this.components);
      this.chkAutoExit = new System.Windows.Forms.CheckBox();
      this.txtLog = new System.Windows.Forms.TextBox();
      this.chkLogIt = new System.Windows.Forms.CheckBox();
      this.txtSymbols = new System.Windows.Forms.TextBox();
      this.SuspendLayout();
      // 
      // lblPath
      // 
      this.lblPath.AutoSize = true;
      this.lblPath.Location = new System.Drawing.Point(12, 59);
      this.lblPath.Name = "lblPath";
      this.lblPath.Size = new System.Drawing.Size(29, 13);
      this.lblPath.TabIndex = 3;
      this.lblPath.Text = "Path";
      // 
      // txtPath
      // 
      this.txtPath.BackColor = System.Drawing.Color.White;
      this.txtPath.Enabled = false;
      this.txtPath.Location = new System.Drawing.Point(61, 52);
      this.txtPath.Name = "txtPath";
      this.txtPath.ReadOnly = true;
      this.txtPath.Size = new System.Drawing.Size(591, 20);
      this.txtPath.TabIndex = 4;
      // 
      // lblVersion
      // 
      this.lblVersion.AutoSize = true;
      this.lblVersion.Location = new System.Drawing.Point(12, 85);
      this.lblVersion.Name = "lblVersion";
      this.lblVersion.Size = new System.Drawing.Size(42, 13);
      this.lblVersion.TabIndex = 5;
      this.lblVersion.Text = "Version";
      // 
      // txtVersion
      // 
      this.txtVersion.BackColor = System.Drawing.Color.White;
      this.txtVersion.Enabled = false;
      this.txtVersion.Location = new System.Drawing.Point(61, 78);
      this.txtVersion.Name = "txtVersion";
      this.txtVersion.ReadOnly = true;
      this.txtVersion.Size = new System.Drawing.Size(591, 20);
      this.txtVersion.TabIndex = 6;
      // 
      // lblQueue
      // 
      this.lblQueue.AutoSize = true;
      this.lblQueue.Location = new System.Drawing.Point(12, 110);
      this.lblQueue.Name = "lblQueue";
      this.lblQueue.Size = new System.Drawing.Size(39, 13);
      this.lblQueue.TabIndex = 7;
      this.lblQueue.Text = "Queue";
      // 
      // txtQueue
      // 
      this.txtQueue.BackColor = System.Drawing.Color.White;
      this.txtQueue.Enabled = false;
      this.txtQueue.Location = new System.Drawing.Point(61, 104);
      this.txtQueue.Name = "txtQueue";
      this.txtQueue.ReadOnly = true;
      this.txtQueue.Size = new System.Drawing.Size(591, 20);
      this.txtQueue.TabIndex = 8;
      // 
      // tmrMain
      // 
      this.tmrMain.Tick += new System.EventHandler(this.tmrMain_Tick);
      // 
      // chkAutoExit
      // 
      this.chkAutoExit.AutoSize = true;
      this.chkAutoExit.Checked = true;
      this.chkAutoExit.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkAutoExit.Location = new System.Drawing.Point(12, 29);
      this.chkAutoExit.Name = "chkAutoExit";
      this.chkAutoExit.Size = new System.Drawing.Size(68, 17);
      this.chkAutoExit.TabIndex = 12;
      this.chkAutoExit.Text = "Auto Exit";
      this.chkAutoExit.UseVisualStyleBackColor = true;
      // 
      // txtLog
      // 
      this.txtLog.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
      this.txtLog.BackColor = System.Drawing.Color.White;
      this.txtLog.Location = new System.Drawing.Point(15, 142);
      this.txtLog.Multiline = true;
      this.txtLog.Name = "txtLog";
      this.txtLog.ReadOnly = true;
      this.txtLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
      this.txtLog.Size = new System.Drawing.Size(479, 253);
      this.txtLog.TabIndex = 13;
      this.txtLog.WordWrap = false;
      this.txtLog.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.txtLog_MouseDoubleClick);
      // 
      // chkLogIt
      // 
      this.chkLogIt.AutoSize = true;
      this.chkLogIt.Checked = true;
      this.chkLogIt.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkLogIt.Location = new System.Drawing.Point(12, 12);
      this.chkLogIt.Name = "chkLogIt";
      this.chkLogIt.Size = new System.Drawing.Size(53, 17);
      this.chkLogIt.TabIndex = 14;
      this.chkLogIt.Text = "Log It";
      this.chkLogIt.UseVisualStyleBackColor = true;
      // 
      // txtSymbols
      // 
      this.txtSymbols.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
      this.txtSymbols.BackColor = System.Drawing.Color.White;
      this.txtSymbols.Location = new System.Drawing.Point(500, 142);
      this.txtSymbols.Multiline = true;
      this.txtSymbols.Name = "txtSymbols";
      this.txtSymbols.ReadOnly = true;
      this.txtSymbols.ScrollBars = System.Windows.Forms.ScrollBars.Both;
      this.txtSymbols.Size = new System.Drawing.Size(152, 253);
      this.txtSymbols.TabIndex = 15;
      this.txtSymbols.WordWrap = false;
      // 
      // SSMain
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.SystemColors.ControlDark;
      this.ClientSize = new System.Drawing.Size(677, 407);
      this.Controls.Add(this.txtSymbols);
      this.Controls.Add(this.chkLogIt);
      this.Controls.Add(this.txtLog);
      this.Controls.Add(this.chkAutoExit);
      this.Controls.Add(this.txtQueue);
      this.Controls.Add(this.lblQueue);
      this.Controls.Add(this.txtVersion);
      this.Controls.Add(this.lblVersion);
      this.Controls.Add(this.txtPath);
      this.Controls.Add(this.lblPath);
      this.Name = "SSMain";
      this.Text = "EDS";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SSMain_FormClosing);
      this.Load += new System.EventHandler(this.SSMain_Load);
      this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SSMain_MouseDown);
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion
  }
}
