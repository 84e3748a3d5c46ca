/*
 * Opens the log listener's main form, sets a colour for Error entries and disables Warn entries in
 * its type list, then sends both kinds over UDP to port 4444. Only Error rows, drawn in the chosen
 * colours, may appear.
 */
using System.Drawing;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using GarvaNor;
using SSLogListener.Settings;
using Tests.GarvaNor;
using Xunit;

namespace Tests.LogListener
{
    public class MainFormTests
    {
        private static T Field<T>(object AObject, string AName)
        {
            // GetField returns null for a name the type does not declare, so a wrong name fails
            // here with a NullReferenceException.
            return (T)AObject.GetType().GetField(AName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(AObject);
        }

        [Fact]
        public void ShowsEnabledEntriesInTheirTypeColours()
        {
            SSLogListener.MainForm form = new SSLogListener.MainForm();
            form.Show();
            try
            {
                ListBox types = Field<ListBox>(form, "lstTypes");
                foreach (TypeClass type in types.Items)
                {
                    if (type.Type == SSLibrary.LogType.Error) { type.ForeColor = Color.Red; type.BackColor = Color.Yellow; }
                    if (type.Type == SSLibrary.LogType.Warn) type.Enabled = false;
                }

                SSUdpClient client = new SSUdpClient();
                client.AddResave("127.0.0.1", "4444", "LogListener");
                client.Initialize();
                SSLog log = new SSLog("Sender", client);
                ListView rows = Field<ListView>(form, "lvwLog");
                // Both messages are sent again on every poll until a row shows up, because the
                // form may not be listening yet. This can add several Error rows, which is why
                // every row is checked below.
                NetworkTests.WaitFor(() => { log.Warn("Sender.Main", "hidden"); log.Error("Sender.Main", "shown"); return rows.Items.Count > 0; });
                using (UdpClient raw = new UdpClient())
                {
                    byte[] data = Encoding.ASCII.GetBytes("type=handshake");
                    raw.Send(data, data.Length, "127.0.0.1", 4444);
                }
                // The condition never becomes true, so this only waits 500 ms, letting late
                // datagrams reach the list before the asserts run.
                NetworkTests.WaitFor(() => false, 500);

                Assert.NotEmpty(rows.Items);
                // Column 1 holds the type and column 4 the message. No row may be a Warn row,
                // because that type was disabled above.
                foreach (ListViewItem row in rows.Items)
                {
                    Assert.Equal("Error", row.SubItems[1].Text);
                    Assert.Equal("shown", row.SubItems[4].Text);
                    Assert.Equal(Color.Red, row.ForeColor);
                    Assert.Equal(Color.Yellow, row.BackColor);
                }
            }
            finally
            {
                form.Close();
            }
        }
    }
}
