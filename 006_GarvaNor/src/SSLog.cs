/*
 * Provides a log window. Each message is timestamped, sent as JSON to an optional UDP client,
 * raised to LogEvent subscribers, and then appended to the text box only if its type's checkbox
 * and the Enabled checkbox are both ticked. Every typed helper (Info, Warn, Error, Exception and
 * the others) funnels into Add(LogType, object, string), so the filters affect only the on-screen
 * text. Checkbox states are read from Log.ini at construction and written back on close. A user
 * close hides the form instead of disposing it, so one instance keeps collecting messages.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using System.Text;
using Newtonsoft.Json;


namespace GarvaNor
{
    public class SSLog : Form
    {
        /// <summary>
        /// Signature of AppendLine, so Add can marshal it onto the UI thread through
        /// Control.Invoke.
        /// </summary>
        private delegate void AppendTextHandler(string AText);

        private System.Windows.Forms.TextBox txtLog;
        private System.Windows.Forms.CheckBox chkEnabled;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox chkFatal;
        private System.Windows.Forms.CheckBox chkException;
        private System.Windows.Forms.CheckBox chkError;
        private System.Windows.Forms.CheckBox chkWarn;
        private System.Windows.Forms.CheckBox chkTrace;
        private System.Windows.Forms.CheckBox chkDebug;
        private System.Windows.Forms.CheckBox chkInfo;
        private System.Windows.Forms.CheckBox chkStackTrace;

        /// <summary>
        /// Raised from Add for every message, before the type and Enabled filters are checked, on
        /// the thread that called Add.
        /// </summary>
        public event EventHandler<SSLogPacket> LogEvent;

        /// <summary>
        /// When null, SendToLogServer returns without sending; only the three-argument constructor
        /// sets it.
        /// </summary>
        public SSUdpClient Client { get; private set; } = null;
        public string ApplicationName { get; private set; } = string.Empty;


        public SSLog()
        {
            Initialize();
        }

        public SSLog(string AProgramName)
        {
            try
            {
                ApplicationName = AProgramName;

                Initialize();
            }
            catch
            {}
        }

        /// <summary>
        /// Exceptions from setup are caught and discarded, so construction itself does not throw.
        /// </summary>
        public SSLog(string AProgramName, SSUdpClient AClient)
        {
            try
            {
                Client = AClient;

                ApplicationName = AProgramName;

                Initialize();
            }
            catch
            {}
        }

        /// <summary>
        /// CreateHandle gives the form a window handle before it is ever shown, so InvokeRequired
        /// reports correctly and Invoke works for calls from other threads while the log is hidden.
        /// LoadIni must follow InitializeComponent because it sets the checkboxes that method
        /// creates.
        /// </summary>
        private void Initialize()
        {
            InitializeComponent();
            CreateHandle();
            txtLog.Visible = true;
            LoadIni();
        }

        public TextBox LogTextBox
        {
            get
            {
                return txtLog;
            }
        }

        private void SSLog_Load(object sender, EventArgs e)
        {
            this.Text = "Log: " + ApplicationName;
        }

        private void SSLog_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                SaveIni();
                // Enabled is not stored in the ini file; it is ticked again here so lines show
                // once the window is reopened.
                chkEnabled.Checked = true;
            }
            catch
            {

            }
            finally
            {
                // In finally, so a close that is not an exit or shutdown is cancelled and the window
                // hidden even when saving fails.
                if (e.CloseReason != CloseReason.ApplicationExitCall && e.CloseReason != CloseReason.WindowsShutDown && e.CloseReason != CloseReason.TaskManagerClosing)
                {
                    e.Cancel = true;
                    this.Owner = null;
                    this.Visible = false;
                }
            }
        }

        /// <summary>
        /// Once the box holds more than 5000 lines it is emptied before the new text goes in; at
        /// 5001 lines, the next message starts a fresh log.
        /// </summary>
        private void AppendLine(string AText)
        {
            if (txtLog.Lines.Length > 5000)txtLog.Clear();
            if (!txtLog.Visible) txtLog.Visible = true;
            txtLog.AppendText(AText);
        }

        /// <summary>
        /// All follows the Enabled box; any type not listed leaves result false, so such messages
        /// never reach the window.
        /// </summary>
        bool LogTypeEnabled(SSLibrary.LogType AType)
        {
            bool result = false;

            try
            {
                switch (AType)
                {
                    case SSLibrary.LogType.All        : result = chkEnabled.Checked;      break;
                    case SSLibrary.LogType.Info       : result = chkInfo.Checked;         break;
                    case SSLibrary.LogType.Warn       : result = chkWarn.Checked;         break;
                    case SSLibrary.LogType.Debug      : result = chkDebug.Checked;        break;
                    case SSLibrary.LogType.Trace      : result = chkTrace.Checked;        break;
                    case SSLibrary.LogType.Error      : result = chkError.Checked;        break;
                    case SSLibrary.LogType.Fatal      : result = chkFatal.Checked;        break;
                    case SSLibrary.LogType.Exception  : result = chkException.Checked;    break;
                    case SSLibrary.LogType.StackTrace : result = chkStackTrace.Checked;   break;
                }
            }
            catch
            { }

            return result;
        }



        /// <summary>
        /// The message is stored as ASCII bytes, so characters outside ASCII arrive as '?', and
        /// Json.NET writes that byte array as a base64 string. A null sender throws inside the try
        /// and nothing is sent.
        /// </summary>
        void SendToLogServer(SSLibrary.LogType AType, string AProgramName, object ASender, string AMessage, DateTime ATime)
        {
            try
            {
                if (Client == null) return;

                SSLogPacket Packet = new SSLogPacket();
                Packet.Time = ATime;
                Packet.Type = AType;
                Packet.Sender = ASender.ToString();
                Packet.Message = Encoding.ASCII.GetBytes(AMessage);
                Packet.Application = AProgramName;

                var ser = JsonConvert.SerializeObject(Packet);
                Client.Send(ser);
            }
            catch
            {}
        }


        /// <summary>
        /// Builds its own packet with the same fields and raises LogEvent synchronously; a null
        /// sender or a throwing handler ends the call silently.
        /// </summary>
        void FireLogEvent(SSLibrary.LogType AType, string AProgramName, object ASender, string AMessage, DateTime ATime)
        {
            try
            {
                SSLogPacket Packet = new SSLogPacket();
                Packet.Time = ATime;
                Packet.Type = AType;
                Packet.Sender = ASender.ToString();
                Packet.Message = Encoding.ASCII.GetBytes(AMessage);
                Packet.Application = AProgramName;

                LogEvent?.Invoke(this, Packet);
            }
            catch
            { }
        }

        /// <summary>
        /// Order matters: null characters become spaces, then one timestamp is shared by the server
        /// packet, the event and the window line, and only then do the filters decide whether the
        /// line is written. A null message throws at Replace and is logged nowhere.
        /// </summary>
        public void Add(SSLibrary.LogType AType,  object ASender, string AMsg)
        {
            try
            {
                AMsg = AMsg.Replace('\0', ' ');

                DateTime dtStamp = DateTime.Now;

                SendToLogServer(AType, ApplicationName, ASender, AMsg, dtStamp);

                FireLogEvent(AType, ApplicationName, ASender, AMsg, dtStamp);

                if (!LogTypeEnabled(AType)) return;


                // Enum name, e.g. Warn. A line is then the time, " [Warn] Worker: disk low" and a
                // newline, with the time as year-month-day, 24-hour clock and four
                // fractional-second digits.
                string LTS  = String.Format("{0}", AType);
                string src  = ASender.ToString();
                string time = dtStamp.ToString("yyyy-MM-dd HH:mm:ss.ffff");
                string logMessage = time + " [" + LTS + "] " + src + ": " + AMsg + System.Environment.NewLine;

                // Unticking Enabled silences the window but not the server or LogEvent.
                if (!chkEnabled.Checked) return;
                
                // Invoke blocks the calling thread until the UI thread has appended the line.
                if (txtLog.InvokeRequired) 
                    txtLog.Invoke(new AppendTextHandler(AppendLine), logMessage);
                else
                    AppendLine(logMessage);

            }
            catch
            {
            }
        }

        /// <summary>
        /// Messages without a type are logged as Info.
        /// </summary>
        public void Add(object ASender, string AMsg)
        {
            try
            {
                Add(SSLibrary.LogType.Info, ASender,AMsg);
            }
            catch
            {
                
            }
        }

        public void Error(object ASender, string AMsg)
        {
            try
            {
                Add(SSLibrary.LogType.Error, ASender, AMsg);
            }
            catch
            { }
        }

        /// <summary>
        /// An exception that was never thrown has a null StackTrace, so "No Trace" is logged
        /// instead.
        /// </summary>
        public void StackTrace(object ASender, Exception AException)
        {
            try
            {
                if (AException != null)
                {
                    var st = AException.StackTrace ?? "No Trace";
                    Add(SSLibrary.LogType.StackTrace, ASender, st);
                }
            }
            catch
            {}
        }

        /// <summary>
        /// Writes two entries, the message under Exception and the trace under StackTrace, each
        /// filtered by its own checkbox.
        /// </summary>
        public void Exception(object ASender, Exception AException)
        {
            try
            {
                if (AException != null)
                {
                    Add(SSLibrary.LogType.Exception, ASender, AException.Message);
                    StackTrace(ASender, AException);
                }
            }
            catch
            { }
        }

        public void Fatal(object ASender, string AMsg)
        {
            try
            {
                Add(SSLibrary.LogType.Fatal, ASender, AMsg);
            }
            catch
            { }
        }

        public void Debug(object ASender, string AMsg)
        {
            try
            {
                Add(SSLibrary.LogType.Debug, ASender, AMsg);
            }
            catch
            { }
        }

        public void Info(object ASender, string AMsg)
        {
            try
            {
                Add(SSLibrary.LogType.Info, ASender, AMsg);
            }
            catch
            { }
        }

        public void Warn(object ASender, string AMsg)
        {
            try
            {
                Add(SSLibrary.LogType.Warn, ASender, AMsg);
            }
            catch
            { }
        }

        public void Trace(object ASender, string AMsg)
        {
            try
            {
                Add(SSLibrary.LogType.Trace, ASender, AMsg);
            }
            catch
            { }
        }

        /// <summary>
        /// Clears only the on-screen text.
        /// </summary>
        private void LogTextBox_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                txtLog.Clear();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Each type defaults to ticked when the ini file has no value for it.
        /// </summary>
        private void LoadIni()
        {
            try
            {
                var FN = SSLibrary.GetFilename("IniFiles", "Log.ini");
                SSIniFile Ini = new SSIniFile(FN);

                chkInfo.Checked = Ini.ReadBool("LogInfo", true);
                chkDebug.Checked = Ini.ReadBool("LogDebug", true);
                chkTrace.Checked = Ini.ReadBool("LogTrace", true);
                chkWarn.Checked = Ini.ReadBool("LogWarn", true);
                chkError.Checked = Ini.ReadBool("LogError", true);
                chkException.Checked = Ini.ReadBool("LogException", true);
                chkStackTrace.Checked = Ini.ReadBool("LogStackTrace", true);
                chkFatal.Checked = Ini.ReadBool("LogFatal", true);
            }
            catch
            {}
        } 

        /// <summary>
        /// Stores the window bounds and the eight type checkboxes; SaveFile must run last to
        /// persist them.
        /// </summary>
        private void SaveIni()
        {
            try
            {
                var FN = SSLibrary.GetFilename("IniFiles", "Log.ini");
                SSIniFile Ini = new SSIniFile(FN);

                Ini.WriteInt("Top", this.Top);
                Ini.WriteInt("Left", this.Left);
                Ini.WriteInt("Width", this.Width);
                Ini.WriteInt("Height", this.Height);

                Ini.WriteBool("LogInfo", chkInfo.Checked);
                Ini.WriteBool("LogDebug", chkDebug.Checked);
                Ini.WriteBool("LogTrace", chkTrace.Checked);
                Ini.WriteBool("LogWarn", chkWarn.Checked);
                Ini.WriteBool("LogError", chkError.Checked);
                Ini.WriteBool("LogException", chkException.Checked);
                Ini.WriteBool("LogStackTrace", chkStackTrace.Checked);
                Ini.WriteBool("LogFatal", chkFatal.Checked);

                Ini.SaveFile();
            }
            catch
            { }
        }

        /// <summary>
        /// The sender becomes the declaring type's full name plus the method name, with one leading
        /// dot removed, so a constructor (.ctor) appears as Namespace.Class.ctor. A method without
        /// a declaring type throws inside the try and nothing is logged.
        /// </summary>
        public void Exception(System.Reflection.MethodBase AMethod, Exception AException, string ADetail = "")
        {
            try
            {
                if ((AException != null) && (AMethod != null))
                {
                    string ClassName = AMethod.DeclaringType.FullName;
                    string MethodName = AMethod.Name;
                    if (MethodName.IndexOf('.') == 0) MethodName = MethodName.Remove(0, 1);
                    string FullMethodName = ClassName + "." + MethodName;

                    Add(SSLibrary.LogType.Exception, FullMethodName, WithDetail(AException.Message, ADetail));
                    StackTrace(FullMethodName, AException);
                }
            }
            catch
            {}
        }        

        /// <summary>
        /// The message, and the caller's detail after it when there is one.
        /// </summary>
        private static string WithDetail(string AMessage, string ADetail)
        {
            // For example, "Timeout" with detail "port 5" gives "Timeout port 5".
            return string.IsNullOrEmpty(ADetail) ? AMessage : AMessage + " " + ADetail;
        }

        /// <summary>
        /// Builds the same Class.Method sender name as the Exception overload and logs through
        /// Error(object, string); a null method logs nothing.
        /// </summary>
        public void Error(System.Reflection.MethodBase AMethod, string AMessage, string ADetail = "")
        {
            try
            {
                if (AMethod != null)
                {
                    string ClassName = AMethod.DeclaringType.FullName;
                    string MethodName = AMethod.Name;
                    if (MethodName.IndexOf('.') == 0) MethodName = MethodName.Remove(0, 1);
                    string FullMethodName = ClassName + "." + MethodName;

                    Error(FullMethodName, WithDetail(AMessage, ADetail));
                }
            }
            catch
            {}
        }

        /// <summary>
        /// Same as the MethodBase Error overload, but at Info level.
        /// </summary>
        public void Info(System.Reflection.MethodBase AMethod, string AMessage, string ADetail = "")
        {
            try
            {
                if (AMethod != null)
                {
                    string ClassName = AMethod.DeclaringType.FullName;
                    string MethodName = AMethod.Name;
                    if (MethodName.IndexOf('.') == 0) MethodName = MethodName.Remove(0, 1);
                    string FullMethodName = ClassName + "." + MethodName;

                    Info(FullMethodName, WithDetail(AMessage, ADetail));
                }
            }
            catch
            {}
        }



        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only Enabled starts ticked; LoadIni sets the type boxes afterwards. txtLog is added
        /// before panel1, so the panel docks to the top first and the Fill text box takes the space
        /// below it.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtLog = new System.Windows.Forms.TextBox();
            this.chkEnabled = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkStackTrace = new System.Windows.Forms.CheckBox();
            this.chkFatal = new System.Windows.Forms.CheckBox();
            this.chkException = new System.Windows.Forms.CheckBox();
            this.chkError = new System.Windows.Forms.CheckBox();
            this.chkWarn = new System.Windows.Forms.CheckBox();
            this.chkTrace = new System.Windows.Forms.CheckBox();
            this.chkDebug = new System.Windows.Forms.CheckBox();
            this.chkInfo = new System.Windows.Forms.CheckBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtLog
            // 
            this.txtLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtLog.Location = new System.Drawing.Point(0, 84);
            this.txtLog.Multiline = true;
            this.txtLog.Name = "txtLog";
            this.txtLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtLog.Size = new System.Drawing.Size(600, 687);
            this.txtLog.TabIndex = 72;
            this.txtLog.WordWrap = false;
            this.txtLog.DoubleClick += new System.EventHandler(this.LogTextBox_DoubleClick);
            // 
            // chkEnabled
            // 
            this.chkEnabled.AutoSize = true;
            this.chkEnabled.Checked = true;
            this.chkEnabled.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkEnabled.Location = new System.Drawing.Point(12, 12);
            this.chkEnabled.Name = "chkEnabled";
            this.chkEnabled.Size = new System.Drawing.Size(65, 17);
            this.chkEnabled.TabIndex = 73;
            this.chkEnabled.Text = "Enabled";
            this.chkEnabled.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chkStackTrace);
            this.panel1.Controls.Add(this.chkFatal);
            this.panel1.Controls.Add(this.chkException);
            this.panel1.Controls.Add(this.chkError);
            this.panel1.Controls.Add(this.chkWarn);
            this.panel1.Controls.Add(this.chkTrace);
            this.panel1.Controls.Add(this.chkDebug);
            this.panel1.Controls.Add(this.chkInfo);
            this.panel1.Controls.Add(this.chkEnabled);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(600, 84);
            this.panel1.TabIndex = 74;
            // 
            // chkStackTrace
            // 
            this.chkStackTrace.AutoSize = true;
            this.chkStackTrace.Location = new System.Drawing.Point(246, 35);
            this.chkStackTrace.Name = "chkStackTrace";
            this.chkStackTrace.Size = new System.Drawing.Size(106, 17);
            this.chkStackTrace.TabIndex = 81;
            this.chkStackTrace.Text = "Log Stack Trace";
            this.chkStackTrace.UseVisualStyleBackColor = true;
            // 
            // chkFatal
            // 
            this.chkFatal.AutoSize = true;
            this.chkFatal.Location = new System.Drawing.Point(246, 58);
            this.chkFatal.Name = "chkFatal";
            this.chkFatal.Size = new System.Drawing.Size(70, 17);
            this.chkFatal.TabIndex = 80;
            this.chkFatal.Text = "Log Fatal";
            this.chkFatal.UseVisualStyleBackColor = true;
            // 
            // chkException
            // 
            this.chkException.AutoSize = true;
            this.chkException.Location = new System.Drawing.Point(246, 12);
            this.chkException.Name = "chkException";
            this.chkException.Size = new System.Drawing.Size(94, 17);
            this.chkException.TabIndex = 79;
            this.chkException.Text = "Log Exception";
            this.chkException.UseVisualStyleBackColor = true;
            // 
            // chkError
            // 
            this.chkError.AutoSize = true;
            this.chkError.Location = new System.Drawing.Point(130, 58);
            this.chkError.Name = "chkError";
            this.chkError.Size = new System.Drawing.Size(69, 17);
            this.chkError.TabIndex = 78;
            this.chkError.Text = "Log Error";
            this.chkError.UseVisualStyleBackColor = true;
            // 
            // chkWarn
            // 
            this.chkWarn.AutoSize = true;
            this.chkWarn.Location = new System.Drawing.Point(130, 12);
            this.chkWarn.Name = "chkWarn";
            this.chkWarn.Size = new System.Drawing.Size(73, 17);
            this.chkWarn.TabIndex = 77;
            this.chkWarn.Text = "Log Warn";
            this.chkWarn.UseVisualStyleBackColor = true;
            // 
            // chkTrace
            // 
            this.chkTrace.AutoSize = true;
            this.chkTrace.Location = new System.Drawing.Point(130, 35);
            this.chkTrace.Name = "chkTrace";
            this.chkTrace.Size = new System.Drawing.Size(75, 17);
            this.chkTrace.TabIndex = 76;
            this.chkTrace.Text = "Log Trace";
            this.chkTrace.UseVisualStyleBackColor = true;
            // 
            // chkDebug
            // 
            this.chkDebug.AutoSize = true;
            this.chkDebug.Location = new System.Drawing.Point(12, 58);
            this.chkDebug.Name = "chkDebug";
            this.chkDebug.Size = new System.Drawing.Size(79, 17);
            this.chkDebug.TabIndex = 75;
            this.chkDebug.Text = "Log Debug";
            this.chkDebug.UseVisualStyleBackColor = true;
            // 
            // chkInfo
            // 
            this.chkInfo.AutoSize = true;
            this.chkInfo.Location = new System.Drawing.Point(12, 35);
            this.chkInfo.Name = "chkInfo";
            this.chkInfo.Size = new System.Drawing.Size(65, 17);
            this.chkInfo.TabIndex = 74;
            this.chkInfo.Text = "Log Info";
            this.chkInfo.UseVisualStyleBackColor = true;
            // 
            // SSLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 771);
            this.Controls.Add(this.txtLog);
            this.Controls.Add(this.panel1);
            this.Name = "SSLog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "SSLog";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SSLog_FormClosing);
            this.Load += new System.EventHandler(this.SSLog_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
