/*
 * Keeps a two-column status grid and passes messages between two queues, the feed manager and UDP.
 * The constructor builds one grid row per SSEnums.Fields value and creates QueueFeed and
 * QueueSoftware. It then sets up the UDP log, starts the background worker, creates the listener
 * and sender, sets en-US culture and creates the feed manager before the timer starts. Each timer
 * tick drains QueueSoftware on the UI thread and dispatches every message by its "type" value,
 * mostly to _feedManager. Meanwhile the worker thread drains QueueFeed every 100 ms into
 * _udpSender. The shared _exiting flag, set once closing is confirmed, stops both loops before the
 * timer is disposed and connections are closed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;

using GarvaNor;

using LantaNo.Libraries;
using LantaNo.Vendors.Schwab;
using LantaNo.Vendors.Schwab.AuthorizeCode;
using LantaNo.Vendors;

namespace LantaNo
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// When true, FormClosing asks for confirmation; a SHUTDOWN message clears it so that
        /// closing needs no dialogs.
        /// </summary>
        private bool _prompt = true;
        /// <summary>
        /// Set by CreateDefaultClientEntry for two of its three name prefixes; DisplayFeeds reads
        /// it to choose between two labels for the SSEnums.Vendors.Gain row.
        /// </summary>
        private bool _ensign = false;
        /// <summary>
        /// Read by both the UI thread and the background worker; once true, the tick handler, both
        /// queue drains and the worker loop stop doing work.
        /// </summary>
        private bool _exiting = false;
        /// <summary>
        /// Counts timer ticks between grid refreshes: the post-increment test passes at 12, so
        /// ticks seeing 0 through 11 skip and every 13th tick refreshes and resets to 0.
        /// </summary>
        private int _displayStep = 0;
        private TraceListener traceListener = null;

        /// <summary>
        /// Static, so a token passed to SetAccessToken is shared by every MainForm instance.
        /// </summary>
        static private string _accessToken = "";

        /// <summary>
        /// Filled by InitializeRegionSettings with "-", "," and "." so numbers can be formatted the
        /// same way whatever the current culture is.
        /// </summary>
        public static NumberFormatInfo us_format = new NumberFormatInfo();

        /// <summary>
        /// Created once in InitializeLog; nearly every handler here writes info and exception
        /// messages to it.
        /// </summary>
        public static SSLog Log { get; private set; } = null;
        public static SSUdpClient LogSender { get; private set; } = null;
        public static SSUdpClient _usdSender { get; private set; } = null;

        /// <summary>
        /// Created by InitializeFeedCollection; receives the dispatched commands and is polled by
        /// ProcessTimer on every tick.
        /// </summary>
        private static SSFeedManager _feedManager = null;
        /// <summary>
        /// Sends each QueueFeed item; CreateDefaultClientEntry adds its destinations at run time.
        /// </summary>
        private static SSUdpClient _udpSender { get; set; } = null;
        /// <summary>
        /// Given QueueSoftware and Log when it is constructed.
        /// </summary>
        private static SSUdpListener _udpListener { get; set; } = null;

        /// <summary>
        /// Drained by ProcessFeedQueue on the background worker thread; each item goes out through
        /// _udpSender.
        /// </summary>
        public static SSQueue QueueFeed { get; private set; } = null;
        /// <summary>
        /// Holds messages made of "key=value" lines joined by "\r\n"; ProcessSoftwareQueue drains
        /// it on the UI thread each tick, and the test menu handlers add to it.
        /// </summary>
        public static SSQueue QueueSoftware { get; private set; } = null;

        /// <summary>
        /// The order of setup matters: grid columns exist before rows are added, the queues exist
        /// before the listener and worker use them, and Log exists before the later steps write to
        /// it.
        /// </summary>
        public MainForm()
        {
            try
            {
                InitializeComponent();
                // AddRow builds its cells from the grid's columns, so this must follow
                // InitializeComponent.
                InitializeDataGridView();

                QueueFeed = new SSQueue("Feed");
                QueueSoftware = new SSQueue("Software");

                InitializeLog();
                // Starts the DoWork loop at once on a pool thread; from then on it polls
                // QueueFeed.
                InitializeBackgroundWorker();
                InitializeListener();
                InitializeSender();
                InitializeRegionSettings();
                LoadIni();

                InitializeFeedCollection();

                // Ticks only arrive once the message loop runs; each one drains QueueSoftware.
                MainTimer.Enabled = true;

                // Without a debugger the form starts minimized; SSMainForm_Resize hides a
                // minimized form, which leaves only the tray icon.
                if (Debugger.IsAttached)
                {
                    Log.Info(MethodBase.GetCurrentMethod(), "Showing LantaNo", "");
                    WindowState = FormWindowState.Normal;
                }
                else
                {
                    Log.Info(MethodBase.GetCurrentMethod(), "Hiding LantaNo", "");
                    WindowState = FormWindowState.Minimized;
                }

                // Trace listener
                traceListener = new SSTraceListener(Log.LogTextBox);
                Trace.Listeners.Add(traceListener);
                Trace.AutoFlush = true;

                // The test and vendor menus, like the taskbar button, are shown and enabled only
                // while a debugger is attached.
                mnuTest.Visible = Debugger.IsAttached;
                mnuTest.Enabled = Debugger.IsAttached;

                symbolToolStripMenuItem.Visible = Debugger.IsAttached;
                symbolToolStripMenuItem.Enabled = Debugger.IsAttached;

                chartToolStripMenuItem.Visible = Debugger.IsAttached;
                chartToolStripMenuItem.Enabled = Debugger.IsAttached;

                cannonToolStripMenuItem.Visible = Debugger.IsAttached;
                cannonToolStripMenuItem.Enabled = Debugger.IsAttached;

                schwabToolStripMenuItem.Visible = Debugger.IsAttached;
                schwabToolStripMenuItem.Enabled = Debugger.IsAttached;

                cqgToolStripMenuItem.Visible = Debugger.IsAttached;
                cqgToolStripMenuItem.Enabled = Debugger.IsAttached;

                ShowInTaskbar = Debugger.IsAttached;

                DebugTime();
            }
            catch (Exception exception)
            {
                // An exception here skips every remaining step after the one that threw, including
                // starting the timer.
                Log.Exception(MethodBase.GetCurrentMethod(), exception, "");
            }
        }

        /// <summary>
        /// Overrides the designer's client size; under a debugger the form is minimized at load
        /// even though the constructor set Normal.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            try
            {
                Size = new Size(880, 480);
                if (Debugger.IsAttached)
                {
                    WindowState = FormWindowState.Minimized;
                }
            }
            catch (Exception exception)
            {
                Log.Exception(MethodBase.GetCurrentMethod(), exception, "");
            }
        }

        /// <summary>
        /// Fills the path, version and clock rows once; ProcessTimer keeps the clock row current
        /// afterwards.
        /// </summary>
        private void MainForm_Shown(object sender, EventArgs e)
        {
            try
            {
                DisplayPath();
                DisplayVersion();
                DisplayCurrentTime();
            }
            catch (Exception exception)
            {
                Log.Exception(MethodBase.GetCurrentMethod(), exception, "");
            }
        }

        /// <summary>
        /// Public and static because ProcessSoftwareQueue calls it again before each HISTORY
        /// request; Application.CurrentCulture changes the culture of the calling thread.
        /// </summary>
        public static void InitializeRegionSettings()
        {
            Application.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");

            us_format.NegativeSign = "-";
            us_format.NumberGroupSeparator = ",";
            us_format.NumberDecimalSeparator = ".";
        }

        /// <summary>
        /// The worker loop ends by itself once _exiting is true; this method does nothing else.
        /// </summary>
        private void ShutDownBackgroundWorker()
        {
            try
            {
                
            }
            catch (Exception exception)
            {
                Log.Exception(MethodBase.GetCurrentMethod(), exception, "");
            }
        }

        private void DebugTime()
        {
            string s = "15:01:02";
            string[] ss = s.Split(':');
            int hour = SSLibrary.StrToInt(ss[0], -1);
            int minu = SSLibrary.StrToInt(ss[1], -1);
            int second = SSLibrary.StrToInt(ss[2], -1);

            TimeZoneInfo NYTZ = TimeZoneInfo.FindSystemTimeZoneById("Eastern Standard Time");
            TimeZoneInfo LOCAL = TimeZoneInfo.Local;

            TimeSpan nyOffset = NYTZ.BaseUtcOffset;
            TimeSpan localOffset = LOCAL.BaseUtcOffset;

            double ssecond = nyOffset.TotalSeconds - localOffset.TotalSeconds;

            DateTime local = DateTime.Now;

            DateTime alocal = local.AddSeconds(ssecond);
            DateTime ny = new DateTime(alocal.Year, alocal.Month, alocal.Day, hour, minu, second);

            DateTime blocal = ny.AddSeconds(-1.0 * ssecond);
        }

        /// <summary>
        /// Creates the single feed manager that every dispatched command and each tick uses.
        /// </summary>
        private void InitializeFeedCollection()
        {
            _feedManager = new SSFeedManager();
        }

        /// <summary>
        /// Closing is confirmed in two steps; with _prompt false no dialog appears and result stays
        /// Yes.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            DialogResult result = DialogResult.Yes;

            // First prompt: No cancels the close.
            if (_prompt)
                result = MessageBox.Show(
                        "Exit " + this.Text + "?",
                        "Confirm",
                        MessageBoxButtons.YesNo);
            // Second prompt is only shown after Yes; No or Cancel here also cancels.
            if (_prompt && result == DialogResult.Yes)
                result = MessageBox.Show(
                        "This will stop your charting software data feed. Are you sure you want to exit?",
                        "Confirm",
                        MessageBoxButtons.YesNoCancel);

            // Example: Yes then Cancel keeps the form open; Yes then Yes runs the shutdown below.
            if (result == DialogResult.No || result == DialogResult.Cancel)
                e.Cancel = true;
            else
            {
                e.Cancel = false;
                try
                {
                    // Set first so that the worker loop, the tick handler and both queue drains
                    // stop before the timer and connections are torn down.
                    _exiting = true;
                    SaveIni();
                    // MainTimer_Tick leaves the timer disabled once _exiting is true, so it is not
                    // re-enabled after this.
                    ShutDownTimer();

                    // Each Disconnect helper checks for null, because failed initialization leaves
                    // its object unset; any exception in these steps is swallowed so the close
                    // still goes ahead.
                    DisconnectFeeds();
                    DisconnectUdpSender();
                    DisconnectUdpListener();

                    ShutDownBackgroundWorker();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Close runs FormClosing, so the usual prompts apply.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void LoadIni()
        {
        }

        private void SaveIni()
        {
        }

        /// <summary>
        /// Enum.GetNames returns the names ordered by value, so each field's row index matches its
        /// numeric value; UpdateRowValue(SSEnums.Fields, ...) depends on this.
        /// </summary>
        private void InitializeDataGridView()
        {
            // This is how I'd like it done..
            string[] names = Enum.GetNames(typeof(SSEnums.Fields));
            foreach (string name in names)
            {
                AddRow(name);
            }

            // Stops the grid from showing an extra new-row entry, so the row count equals the rows
            // actually added.
            grdSettings.AllowUserToAddRows = false;
        }

        /// <summary>
        /// CreateCells makes one cell per grid column; only the name column is set here and the
        /// description stays empty.
        /// </summary>
        private void AddRow(string AName)
        {
            DataGridViewRow row = new DataGridViewRow();
            row.CreateCells(grdSettings);
            row.Cells[0].Value = AName;
            grdSettings.Rows.Add(row);
        }

        private void InitializeLog()
        {
            try
            {
                LogSender = new SSUdpClient();
                LogSender.AddResave("127.0.0.1", "4444", "LantaNo");
                LogSender.Initialize();

                Log = new SSLog("LantaNo", LogSender);
                Log.Owner = this;

                Log.Info(MethodBase.GetCurrentMethod(), "Ready", "");
            }
            catch
            {
            }
        }

        /// <summary>
        /// Called once from the constructor; RunWorkerAsync throws if the worker is already busy.
        /// </summary>
        private void InitializeBackgroundWorker()
        {
            try
            {
                backgroundWorker.RunWorkerAsync();
            }
            catch (Exception exception)
            {
                Log.Exception(MethodBase.GetCurrentMethod(), exception, "");
            }
        }

        /// <summary>
        /// Starts with no destinations; CreateDefaultClientEntry adds them when CONNECT or
        /// HANDSHAKE messages arrive.
        /// </summary>
        private void InitializeSender()
        {
            try
            {
                _udpSender = new SSUdpClient();
                _udpSender.Owner = this;
                _udpSender.Initialize();
            }
            catch
            {
            }
        }

        private void InitializeListener()
        {
            try
            {
                _udpListener = new SSUdpListener(QueueSoftware, Log);
                _udpListener.Owner = this;
            }
            catch
            {
            }
        }

        /// <summary>
        /// The null check covers a sender whose creation failed silently.
        /// </summary>
        private void mnuUdpSender_Click(object sender, EventArgs e)
        {
            if (_udpSender == null)
                return;

            _udpSender.Show();
        }

        private void mnuUdpListener_Click(object sender, EventArgs e)
        {
            if (_udpListener == null)
                return;

            _udpListener.Show();
        }

        private void DisplayPath()
        {
            UpdateRowValue(SSEnums.Fields.Path, Application.ExecutablePath);
        }

        /// <summary>
        /// Shows the executable's last write time in the current culture's full date/time pattern,
        /// not an assembly version.
        /// </summary>
        private void DisplayVersion()
        {
            FileInfo FileInfo = new FileInfo(Application.ExecutablePath);
            UpdateRowValue(SSEnums.Fields.Version, FileInfo.LastWriteTime.ToString("F"));
        }

        private void DisplayCurrentTime()
        {
            UpdateRowValue(SSEnums.Fields.Now, DateTime.Now.ToString("F"));
        }

        /// <summary>
        /// Used for the vendor rows and writes both the name and status cells; the cells are set
        /// through Invoke, which blocks until the grid's UI thread has run the update.
        /// </summary>
        private void UpdateRowValue(int ARowIndex, string AName, string AValue)
        {
            try
            {
                if (grdSettings.RowCount >= ARowIndex)
                {
                    DataGridViewRow row = grdSettings.Rows[ARowIndex];
                    grdSettings.Invoke(new MethodInvoker(() =>
                    {
                        row.Cells[0].Value = AName;
                        row.Cells[1].Value = AValue;
                    }));
                }
            }
            catch (Exception exception)
            {
                Log.Exception(MethodBase.GetCurrentMethod(), exception, "");
            }
        }

        /// <summary>
        /// The enum value itself is the row index, matching the order from InitializeDataGridView;
        /// only the description column changes, and any error is ignored.
        /// </summary>
        private void UpdateRowValue(SSEnums.Fields ARow, string AValue)
        {
            try
            {
                grdSettings.Invoke(new MethodInvoker(() =>
                {
                    int rowIndex = (int)ARow;
                    if (grdSettings.RowCount >= rowIndex)
                    {
                        DataGridViewRow row = grdSettings.Rows[rowIndex];
                        row.Cells[1].Value = AValue;
                    }
                }));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Drops rows from the end until four plus the active vendor count remain; for example,
        /// with 2 active vendors the grid is cut back to 6 rows.
        /// </summary>
        private void ShrinkGridView()
        {
            try
            {
                int DataSources = _feedManager.ActiveVendors.Count;
                int SSRowIndex = 0 + 2 + 2;
                int TotalRowCount = SSRowIndex + DataSources;

                while (grdSettings.Rows.Count > TotalRowCount)
                {
                    int index = grdSettings.Rows.Count - 1;
                    grdSettings.Rows.RemoveAt(index);
                }
            }
            catch (Exception exception)
            {
                Log.Exception(MethodBase.GetCurrentMethod(), exception, "");
            }
        }

        /// <summary>
        /// Appends empty rows until there is one per SSEnums.Fields value plus one per active
        /// vendor; for example, 5 fields and 2 vendors give 7 rows. Rows cannot be added to a grid
        /// without columns, hence the early return.
        /// </summary>
        private void GrowGridView()
        {
            try
            {
                if (grdSettings.Columns.Count == 0)
                    return;

                int DataSources = _feedManager.ActiveVendors.Count;
                int SSRowCount = Enum.GetValues(typeof(SSEnums.Fields)).Cast<SSEnums.Fields>().Count();
                int TotalRowCount = SSRowCount + DataSources;
                while (grdSettings.Rows.Count < TotalRowCount)
                {
                    grdSettings.Rows.Add();
                }
            }
            catch (Exception exception)
            {
                Log.Exception(MethodBase.GetCurrentMethod(), exception, "");
            }
        }

        /// <summary>
        /// Vendor i is written to row fieldCount + i, below the fixed field rows; if that row is
        /// missing, an error is logged and the loop stops.
        /// </summary>
        private void DisplayFeeds()
        {
            try
            {
                ShrinkGridView();
                GrowGridView();

                int SSRows = Enum.GetValues(typeof(SSEnums.Fields)).Cast<SSEnums.Fields>().Count();
                for (int i = 0; i < _feedManager.ActiveVendors.Count; i++)
                {
                    if (SSRows + i >= grdSettings.Rows.Count)
                    {
                        Log.Error(MethodBase.GetCurrentMethod(), "rowIndex >= RowCount", "");
                        break;
                    }

                    int rowIndex = SSRows + i;
                    LantaNo.Vendors.IVendorInterface vendor = _feedManager.ActiveVendors[i];

                    string name = vendor.Vendor.ToString();
                    string status = vendor.Status();

                    // Only this vendor's label depends on _ensign; every other vendor shows its
                    // enum name.
                    if (vendor.Vendor == SSEnums.Vendors.Gain)
                    {
                        if (_ensign)
                        {
                            name = "Cannon";
                        }
                        else
                        {
                            name = "Gain";
                        }
                    }

                    UpdateRowValue(rowIndex, name, status);
                }
            }
            catch (Exception exception)
            {
                Log.Exception(MethodBase.GetCurrentMethod(), exception, "");
            }
        }

        /// <summary>
        /// On each tick it drains the software queue, lets the feed manager do its periodic work,
        /// and on every 13th tick refreshes the vendor rows and the clock.
        /// </summary>
        private void ProcessTimer()
        {
            try
            {
                ProcessSoftwareQueue();

                _feedManager.TimerUpdate();

                if (_displayStep++ > 11)
                {
                    _displayStep = 0;
                    DisplayFeeds();
                    DisplayCurrentTime();
                }
            }
            catch (Exception exception)
            {
                Log.Exception(MethodBase.GetCurrentMethod(), exception, "");
            }
        }

        /// <summary>
        /// The timer stays disabled while ProcessTimer runs, so slow work cannot make ticks pile
        /// up.
        /// </summary>
        private void TimerUpdate()
        {
            try
            {
                MainTimer.Enabled = false;
                ProcessTimer();
                MainTimer.Enabled = true;
            }
            catch (Exception exception)
            {
                Log.Exception(MethodBase.GetCurrentMethod(), exception, "");
            }
        }

        /// <summary>
        /// Returns with the timer disabled once exiting, so no further ticks run; otherwise the
        /// timer is turned back on after the update.
        /// </summary>
        private void MainTimer_Tick(object sender, EventArgs e)
        {
            MainTimer.Enabled = false;

            if (_exiting)
                return;

            try
            {
                TimerUpdate();
            }
            catch (Exception exception)
            {
                Log.Exception(MethodBase.GetCurrentMethod(), exception, "");
            }

            if (!_exiting)
                MainTimer.Enabled = true;
        }

        /// <summary>
        /// Stops, disables and disposes the timer; this is called only after _exiting is set.
        /// </summary>
        private void ShutDownTimer()
        {
            MainTimer.Stop();
            MainTimer.Enabled = false;
            MainTimer.Dispose();
        }

        private void DisconnectUdpSender()
        {
            if(_udpSender != null)
            {
                _udpSender.Disconnect();
            }
        }

        private void DisconnectUdpListener()
        {
            if(_udpListener != null)
            {
                _udpListener.Disconnect();
            }
        }

        private void DisconnectFeeds()
        {
            if (_feedManager == null)
                return;

            _feedManager.DisconnectAll();
        }

        private void menuLog_Click(object sender, EventArgs e)
        {
            Log.Show();
        }

        /// <summary>
        /// Runs on the worker thread; GetAll takes every queued string and each one is sent in
        /// order, and an empty queue sends nothing.
        /// </summary>
        private void ProcessFeedQueue()
        {
            if (_exiting)
                return;

            string[] data = QueueFeed.GetAll();
            foreach(string item in data)
            {
                _udpSender.Send(item);
            }
        }

        /// <summary>
        /// Returns false for the listed message types, so their full text, which can hold password
        /// or key lines, is not logged. Case and padding do not matter: " getquotes " becomes
        /// "GETQUOTES" and gives false. It also returns false whenever Log is null.
        /// </summary>
        private bool CanLog(string AType)
        {
            bool results = true;

            try
            {
                string type = AType.ToUpper().Trim();
                if (Log == null)
                    results = false;
                switch (type)
                {
                    case "OAUTH2":
                    case "HISTORY":
                    case "CONNECT":
                    case "GETQUOTES":
                    case "PASSWORD":
                    case "APPID":
                    case "SEC":
                    case "CID":
                    case "CHANNEL":
                    case "LOGIN":
                    case "AUTHENTICATE":
                        results = false;
                        break;
                }
            }
            catch (Exception exception)
            {
                Log.Exception(MethodBase.GetCurrentMethod(), exception, "");
            }

            return results;
        }

        private void CreateDefaultClientEntry(string[] AList)
        {
            string address = "127.0.0.1";
            string port = "0";
            string name = SSLibrary.GetValue("name", AList).Trim();
            if (name.IndexOf("Ensign") == 0)
            {
                port = "4456";
                _ensign = true;
            }
            else if (name.IndexOf("RoadMap") == 0)
            {
                port = "4457";
            }
            else if (name.IndexOf("EW") == 0)
            {
                port = "4458";
                _ensign = true;
            }
            else
            {
                port = SSLibrary.GetValue("port", AList);
            }

            _udpSender.AddResave(address, port, name);
        }

        /// <summary>
        /// Stores the token in the static field shared by all instances.
        /// </summary>
        public static void SetAccessToken(string AAccessToken)
        {
            _accessToken = AAccessToken;
        }

        private void menuAbout_Click(object sender, EventArgs e)
        {
        }

        private void MainMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }

        private void grdSettings_Click(object sender, EventArgs e)
        {
            DateTime dtDateTime = new DateTime(1970, 1, 1);
            DateTime dt = DateTime.Now.AddDays(-6);

            TimeSpan ts = dt - dtDateTime;
            double seconds = ts.TotalSeconds;
            Int64 epochSeconds = (Int64)seconds;
        }

        private void Authenticate(string[] AList)
        {
            try
            {
            }
            catch
            {
            }
        }

        /// <summary>
        /// Only writes two info lines to the log; no file is read.
        /// </summary>
        private void getHistoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string pathfilename = @"C:\Ensign10\EDS\NinjaTrader\History\ES 03-23.D";
                Log.Info(MethodBase.GetCurrentMethod(), pathfilename, "");
                Log.Info(MethodBase.GetCurrentMethod(), "Test", "");
            }
            catch (Exception exception)
            {
                Log.Exception(MethodBase.GetCurrentMethod(), exception, "");
            }
        }

        /// <summary>
        /// Tray-menu exit; Close still goes through FormClosing and its prompts.
        /// </summary>
        private void exitToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Show must come first, because the Resize handler hid the form when it was minimized;
        /// BringToFront then raises it above other windows.
        /// </summary>
        private void ShowMainForm()
        {
            try
            {
                base.Show();
                Log.Info(MethodBase.GetCurrentMethod(), "Showing LantaNo", "");
                WindowState = FormWindowState.Normal;
                BringToFront();
            }
            catch
            {
            }
        }

        private void showToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ShowMainForm();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Minimizing hides the form and leaves the tray icon, and maximizing is reverted to
        /// Normal, so the form is never shown maximized.
        /// </summary>
        private void SSMainForm_Resize(object sender, EventArgs e)
        {
            try
            {
                if (WindowState == FormWindowState.Minimized)
                {
                    Log.Info(MethodBase.GetCurrentMethod(), "Hiding LantaNo", "");
                    Hide();
                }

                if (WindowState == FormWindowState.Maximized)
                {
                    Log.Info(MethodBase.GetCurrentMethod(), "Resizing LantaNo", "");
                    WindowState = FormWindowState.Normal;
                }
            }
            catch
            {
            }
        }

        private void MainNotifyIcon_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                ShowMainForm();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Available only under a debugger; builds a CONNECT message from "\r\n"-joined lines and
        /// queues it, so the next tick handles it as if it had arrived from outside.
        /// </summary>
        private void testToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Debugger.IsAttached == false)
                return;

            {
                List<string> list = new List<string>();
                list.Add("port = 4456");
                list.Add("type=connect");
                list.Add("name=Ensign10");
                list.Add("username=WhoIsDead");
                list.Add("password=ItsNotTheBabies!!!");
                list.Add("apiKey=AreYouTheKey??");
                list.Add("feed=" + SSEnums.Vendors.Tradovate.ToString());
                string message = String.Join("\r\n", list);
                QueueSoftware.Enqueue(message);
            }
        }

        private void grdSettings_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void symbolToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void chartToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception exception)
            {
                Log.Exception(MethodBase.GetCurrentMethod(), exception, "");
            }
        }

        /// <summary>
        /// While the caption still has its initial text, a click queues a connect message and
        /// changes the caption; every later click queues a subscribe message for one symbol.
        /// </summary>
        private void CannonToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if(cannonToolStripMenuItem.Text == "Polygon")
                {
                    cannonToolStripMenuItem.Text = "Subscribe";
                    List<string> list = new List<string>();
                    list.Add("type=connect");
                    list.Add("feed=Polygon");
                    list.Add("username=BogusUsername");
                    list.Add("password=BogusPassword");
                    list.Add("apiKey=BogusApiKey");
                    list.Add("host=ws://localhost");
                    list.Add("port=8085");

                    string message = String.Join("\r\n", list);
                    QueueSoftware.Enqueue(message);
                }
                else
                {
                    List<string> list = new List<string>();
                    list.Add("type=subscribe");
                    list.Add("feed=Polygon");
                    list.Add("symbol=KO");

                    string message = String.Join("\r\n", list);
                    QueueSoftware.Enqueue(message);
                }
            }
            catch (Exception exception)
            {
                Log.Exception(MethodBase.GetCurrentMethod(), exception, "");
            }
        }

        private void schwabToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void connectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string CryptoKey = "YOUR_CRYPTO_KEY";
            string CryptoIV = "YOUR_CRYPTO_IV";
            string KeyPart = "AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA=";
            string CryptoSecret = "YOUR_CLIENT_SECRET";
            string CryptoClientID = "YOUR_CLIENT_ID";
            string CryptoIDAsBase64 = Convert.ToBase64String(Encoding.ASCII.GetBytes(CryptoClientID));
            string CryptoKeyText = "YOUR_CRYPTO_KEY";
            string CryptoRedirectURI = "https://www.datafeed.example/schwab/schwab_callback.php";

            SSCrypto crypto = new SSCrypto(Convert.FromBase64String(KeyPart));

            string encryptedClientID = crypto.Encrypt(CryptoClientID, CryptoKey);
            string decryptedClientID = crypto.Decrypt(encryptedClientID, CryptoKey);

            string encryptedSecret = crypto.Encrypt(CryptoSecret, CryptoKey);
            string decryptedSecret = crypto.Decrypt(encryptedSecret, CryptoKey);

            string encryptedIV = crypto.Encrypt(CryptoKeyText, CryptoIV);
            string decryptedIV = crypto.Decrypt(encryptedIV, CryptoIV);

            string encryptedRedirectURI = crypto.Encrypt(CryptoRedirectURI, CryptoKey);
            string decryptedRedirectURI = crypto.Decrypt(encryptedRedirectURI, CryptoKey);

            string[] FeedConnect = {
                "name=RoadMap",
                "feed=Schwab",

                "key_part=YOUR_KEY_PART",
                "encrypted_iv=YOUR_ENCRYPTED_IV",
                "encrypted_secret=YOUR_ENCRYPTED_SECRET",
                "encrypted_client_id=YOUR_ENCRYPTED_CLIENT_ID",
                "encrypted_redirect_uri=YOUR_ENCRYPTED_REDIRECT_URI"};

            // Passed straight to the feed manager, so unlike a queued CONNECT message it adds no
            // UDP destination through CreateDefaultClientEntry.
            _feedManager.Connect(FeedConnect);
        }

        private void chartHistoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void processQuoteToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each click opens a new modeless authorization form.
        /// </summary>
        private void testWebViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                AuthorizationCodeWorkerForm form = new AuthorizationCodeWorkerForm();
                form.Show();
                form.BringToFront();
            }
            catch (Exception exception)
            {
                Log.Exception(MethodBase.GetCurrentMethod(), exception, "");
            }
        }

        private void userPreferencesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                _feedManager.GetPreferences();
            }
            catch (Exception exception)
            {
                Log.Exception(MethodBase.GetCurrentMethod(), exception, "");
            }
        }

        /// <summary>
        /// Hands the JSON text to the feed manager's Test method for the vendor named in the call.
        /// </summary>
        private void TestCQGPacket(string AJson)
        {
            _feedManager.Test(SSEnums.Vendors.CQG, AJson);
        }

        /// <summary>
        /// Sends one fixed JSON sample through TestCQGPacket; its content is not checked here.
        /// </summary>
        private void test1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string s = "{ \"realTimeMarketData\": [ { \"contractId\": 1, \"quotes\": [ { \"type\": 0, \"quoteUtcTime\": \"1951539988\", \"scaledPrice\": \"72358\", \"indicators\": [ 4, 11 ], \"salesCondition\": 4, \"volume\": { \"significand\": \"2\" } }, { \"type\": 0, \"scaledPrice\": \"72358\", \"indicators\": [ 4, 11 ], \"salesCondition\": 4, \"volume\": { \"significand\": \"2\" } }, { \"type\": 2, \"scaledPrice\": \"72359\", \"volume\": { \"significand\": \"7\" } }, { \"type\": 2, \"scaledPrice\": \"72359\", \"volume\": { \"significand\": \"6\" } }, { \"type\": 1, \"scaledPrice\": \"72357\", \"volume\": { \"significand\": \"6\" } }, { \"type\": 1, \"scaledPrice\": \"72357\", \"volume\": { \"significand\": \"7\" } }, { \"type\": 2, \"scaledPrice\": \"72359\", \"volume\": { \"significand\": \"5\" } }, { \"type\": 2, \"scaledPrice\": \"72359\", \"volume\": { \"significand\": \"4\" } }, { \"type\": 1, \"scaledPrice\": \"72357\", \"volume\": { \"significand\": \"8\" } }, { \"type\": 2, \"quoteUtcTime\": \"1951539992\", \"scaledPrice\": \"72359\", \"volume\": { \"significand\": \"1\" } }, { \"type\": 2, \"scaledPrice\": \"72360\", \"volume\": { \"significand\": \"28\" } }, { \"type\": 2, \"scaledPrice\": \"72360\", \"volume\": { \"significand\": \"18\" } }, { \"type\": 2, \"scaledPrice\": \"72360\", \"volume\": { \"significand\": \"17\" } }, { \"type\": 1, \"scaledPrice\": \"72357\", \"volume\": { \"significand\": \"7\" } }, { \"type\": 2, \"scaledPrice\": \"72360\", \"volume\": { \"significand\": \"16\" } }, { \"type\": 1, \"scaledPrice\": \"72357\", \"volume\": { \"significand\": \"6\" } }, { \"type\": 1, \"scaledPrice\": \"72357\", \"volume\": { \"significand\": \"5\" } }, { \"type\": 1, \"scaledPrice\": \"72358\", \"volume\": { \"significand\": \"1\" } }, { \"type\": 2, \"quoteUtcTime\": \"1951539996\", \"scaledPrice\": \"72359\", \"volume\": { \"significand\": \"1\" } }, { \"type\": 2, \"scaledPrice\": \"72359\", \"volume\": { \"significand\": \"2\" } }, { \"type\": 1, \"scaledPrice\": \"72357\", \"volume\": { \"significand\": \"7\" } }, { \"type\": 1, \"scaledPrice\": \"72357\", \"volume\": { \"significand\": \"8\" } } ] }, { \"contractId\": 1, \"quotes\": [ { \"type\": 1, \"quoteUtcTime\": \"1951540004\", \"scaledPrice\": \"72357\", \"volume\": { \"significand\": \"9\" } }, { \"type\": 1, \"scaledPrice\": \"72357\", \"volume\": { \"significand\": \"8\" } } ] }, { \"contractId\": 1, \"quotes\": [ { \"type\": 1, \"quoteUtcTime\": \"1951540012\", \"scaledPrice\": \"72357\", \"volume\": { \"significand\": \"7\" } }, { \"type\": 1, \"quoteUtcTime\": \"1951540016\", \"scaledPrice\": \"72357\", \"volume\": { \"significand\": \"8\" } }, { \"type\": 1, \"scaledPrice\": \"72357\", \"volume\": { \"significand\": \"9\" } } ] } ] }";
            TestCQGPacket(s);
        }

        /// <summary>
        /// Runs on a pool thread until _exiting becomes true, draining QueueFeed about every 100
        /// ms; an exception is logged and ends the loop for good.
        /// </summary>
        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                while (_exiting == false)
                {
                    ProcessFeedQueue();
                    System.Threading.Thread.Sleep(100);
                }
            }
            catch (Exception exception)
            {
                Log.Exception(MethodBase.GetCurrentMethod(), exception, "");
            }
        }

        /// <summary>
        /// The item count is read once, so messages queued while this runs wait for the next tick;
        /// an exception stops the pass, and the items not yet dequeued stay for the next tick.
        /// </summary>
        private void ProcessSoftwareQueue()
        {
            if (_exiting)
                return;

            try
            {
                int count = QueueSoftware.Count();
                for(int i = 0; i < count; i++)
                {
                    if (_exiting)
                        break;

                    string item = QueueSoftware.Dequeue();

                    // Messages are split on "\r\n" into at most 20 pieces with blank lines
                    // dropped; with more than 20 lines, the last piece keeps the remaining text
                    // unsplit.
                    string[] Separators = { "\r\n" };
                    string[] List = item.Split(Separators, 20, StringSplitOptions.RemoveEmptyEntries);

                    string sType = SSLibrary.GetValue("type", List).ToUpper().Trim();
                    // Messages CanLog accepts are logged in full; otherwise only the type is
                    // logged, except that GETQUOTES is not logged at all.
                    switch (CanLog(sType))
                    {
                        case true:
                            Log.Info(MethodBase.GetCurrentMethod(), item, "");
                            break;

                        default:
                            if (sType != "GETQUOTES")
                            {
                                Log.Info(MethodBase.GetCurrentMethod(), sType, "");
                            }
                            break;
                    }

                    // Types not listed here are ignored without any message.
                    switch (sType)
                    {

                        case "CONNECT":
                            Log.Info(MethodBase.GetCurrentMethod(), "Connect", "");
                            // The UDP destination is added before the feed connects.
                            CreateDefaultClientEntry(List);
                            _feedManager.Connect(List);
                            break;

                        case "SHUTDOWN":
                            // Clearing _prompt lets Close skip both dialogs; FormClosing then sets
                            // _exiting, which ends this loop on its next pass.
                            _prompt = false;
                            Close();
                            break;

                        case "DISCONNECT":
                            _feedManager.Disconnect(List);
                            break;

                        case "SUBSCRIBE":
                            _feedManager.Subscribe(List);
                            break;

                        case "UNSUBSCRIBE":
                            _feedManager.Unsubscribe(List);
                            break;

                        case "HISTORY":
                            // The culture is reset to en-US before each history request.
                            MainForm.InitializeRegionSettings();

                            _feedManager.History(List);
                            break;

                        case "LOGIN":
                            _feedManager.Login(List);
                            break;

                        case "SAVE":
                            _feedManager.Save(List);
                            break;

                        case "GETQUOTES":
                            _feedManager.GetQuotes(List);
                            break;

                        case "HANDSHAKE":
                            CreateDefaultClientEntry(List);
                            break;

                        case "AUTHENTICATE":
                            Authenticate(List);
                            break;

                        case "ZAPIER":
                            Vendors.Zapier.ZapierClass.ProcessRequest(List);
                            break;
                    }
                }
            }
            catch (Exception exception)
            {
                Log.Info(MethodBase.GetCurrentMethod(), exception.Message, "");
            }
        }
    }
}
