/*
 * Displays log packets from a UDP listener as coloured rows, filtered per log type. The
 * constructor builds one TypeClass for every LogType value and puts those same objects in the type
 * list. It then starts the listener, whose DataEvent fires off the UI thread and is passed to
 * ShowPacket through BeginInvoke. The PropertyGrid edits the selected TypeClass object itself, so
 * a changed colour, sound or Enabled flag applies from the next packet on. Closing the form
 * disconnects the listener.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Media;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using GarvaNor;
using SSLogListener.Listener;
using SSLogListener.Settings;
using static GarvaNor.SSLibrary;

namespace SSLogListener
{
    /// <summary>
    /// Shows each SSLogPacket that arrives on UDP 4444 as a row, as the TypeClass of its LogType
    /// says: hidden when disabled, in its colours, with its sound. The settings are edited in the
    /// PropertyGrid beside the list of types.
    /// </summary>
    public class MainForm : Form
    {
        /// <summary>
        /// Made before anything logs. It has no SSUdpClient, so it never sends to this listener.
        /// </summary>
        public static SSLog Log { get; private set; } = null;

        private readonly Dictionary<LogType, TypeClass> _types = new Dictionary<LogType, TypeClass>();
        private UDPListener _listener = null;

        private ListView lvwLog;
        private ListBox lstTypes;
        private PropertyGrid grdType;
        private SplitContainer splitMain;

        public MainForm()
        {
            // Log is created before anything else so that the catch below can record a failure in
            // InitializeComponent or in the listener setup.
            Log = new SSLog("SSLogListener");
            try
            {
                InitializeComponent();

                foreach (LogType type in Enum.GetValues(typeof(LogType)))
                {
                    _types[type] = new TypeClass(type);
                    lstTypes.Items.Add(_types[type]);
                }

                // The listener is started only after _types holds every LogType, so every packet
                // type it delivers can already be looked up.
                _listener = new UDPListener();
                _listener.DataEvent += Listener_DataEvent;
                _listener.Connect();
            }
            catch (Exception e)
            {
                Log.Exception(MethodBase.GetCurrentMethod(), e, "");
            }
        }

        /// <summary>
        /// Raised on the listener thread: the row is added on the UI thread.
        /// </summary>
        private void Listener_DataEvent(object sender, SSLogPacket APacket)
        {
            try
            {
                // BeginInvoke throws while no window handle exists, so packets that arrive before
                // the handle is created or after it is destroyed are dropped.
                if (IsHandleCreated)
                {
                    BeginInvoke(new Action(() => ShowPacket(APacket)));
                }
            }
            catch (Exception e)
            {
                Log.Exception(MethodBase.GetCurrentMethod(), e, "");
            }
        }

        private void ShowPacket(SSLogPacket APacket)
        {
            try
            {
                TypeClass type;
                // Shows nothing for a null packet, a type missing from _types, or a type whose
                // Enabled is off.
                if (APacket == null || !_types.TryGetValue(APacket.Type, out type) || !type.Enabled)
                {
                    return;
                }

                // A null message shows as an empty cell, and under ASCII decoding any byte above
                // 127 shows as '?'.
                string message = APacket.Message == null ? string.Empty : Encoding.ASCII.GetString(APacket.Message);
                ListViewItem item = new ListViewItem(new string[] {
                    APacket.Time.ToString("yyyy-MM-dd HH:mm:ss.fff"), APacket.Type.ToString(),
                    APacket.Sender, APacket.Application, message });
                item.ForeColor = type.ForeColor;
                item.BackColor = type.BackColor;
                lvwLog.Items.Add(item);
                item.EnsureVisible();

                // Checking File.Exists means a missing or empty SoundFile is skipped instead of
                // failing in SoundPlayer.
                if (type.SoundEnabled && File.Exists(type.SoundFile))
                {
                    new SoundPlayer(type.SoundFile).Play();
                }
            }
            catch (Exception e)
            {
                Log.Exception(MethodBase.GetCurrentMethod(), e, "");
            }
        }

        private void lstTypes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selecting a type shows its TypeClass object, the same one held in _types, in the
            // grid.
            grdType.SelectedObject = lstTypes.SelectedItem;
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                _listener.Disconnect();
            }
            catch (Exception exception)
            {
                Log.Exception(MethodBase.GetCurrentMethod(), exception, "");
            }
        }

        private void InitializeComponent()
        {
            this.lvwLog = new System.Windows.Forms.ListView();
            this.lstTypes = new System.Windows.Forms.ListBox();
            this.grdType = new System.Windows.Forms.PropertyGrid();
            this.splitMain = new System.Windows.Forms.SplitContainer();
            this.splitMain.Panel1.SuspendLayout();
            this.splitMain.Panel2.SuspendLayout();
            this.splitMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // lvwLog
            // 
            this.lvwLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwLog.FullRowSelect = true;
            this.lvwLog.Name = "lvwLog";
            this.lvwLog.View = System.Windows.Forms.View.Details;
            this.lvwLog.Columns.Add("Time", 150);
            this.lvwLog.Columns.Add("Type", 80);
            this.lvwLog.Columns.Add("Sender", 200);
            this.lvwLog.Columns.Add("Application", 100);
            this.lvwLog.Columns.Add("Message", 400);
            // 
            // lstTypes
            // 
            this.lstTypes.Dock = System.Windows.Forms.DockStyle.Top;
            this.lstTypes.Height = 160;
            this.lstTypes.Name = "lstTypes";
            this.lstTypes.SelectedIndexChanged += new System.EventHandler(this.lstTypes_SelectedIndexChanged);
            // 
            // grdType
            // 
            this.grdType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdType.Name = "grdType";
            // 
            // splitMain
            // 
            this.splitMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitMain.Name = "splitMain";
            this.splitMain.Panel1.Controls.Add(this.lvwLog);
            this.splitMain.Panel2.Controls.Add(this.grdType);
            this.splitMain.Panel2.Controls.Add(this.lstTypes);
            this.splitMain.SplitterDistance = 640;
            // 
            // MainForm
            // 
            this.ClientSize = new System.Drawing.Size(960, 480);
            this.Controls.Add(this.splitMain);
            this.Name = "MainForm";
            this.Text = "SSLogListener";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.splitMain.Panel1.ResumeLayout(false);
            this.splitMain.Panel2.ResumeLayout(false);
            this.splitMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
