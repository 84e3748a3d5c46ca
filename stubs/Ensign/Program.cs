// Stand-in for the charting program (Ensign) that sends 005_SSBarChartEDS its commands as WM_COPYDATA
// and takes its packets on UDP 127.0.0.1:5432. Mono carries no WM_COPYDATA between processes, so this
// runs SSBarChartEDS in its own process, with this process's arguments (caption, packet type), and
// hands each line of standard input, as it comes, to the form's WndProc as WM_COPYDATA (LParam points
// at a COPYDATASTRUCT holding the line). It prints the caption and packet type at start, each packet
// that arrives, and the log and symbol boxes when the form closes (command E).
using System;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using SSBarChartEDS;

namespace Ensign
{
    static class Program
    {
        [StructLayout(LayoutKind.Sequential)]
        private struct CopyDataStruct
        {
            public IntPtr dwData;
            public int cbData;
            public IntPtr lpData;
        }

        private const int WM_COPYDATA = 0x004A;

        [STAThread]
        static void Main()
        {
            UdpClient udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, 5432));
            new Thread(() => Print(udp)) { IsBackground = true }.Start();
            Assembly eds = typeof(SSMain).Assembly;
            new Thread(() => Deliver(eds)) { IsBackground = true }.Start();
            // SSBarChartEDS's Main, on this thread, until its form closes; then packets still on the way are printed.
            eds.EntryPoint.Invoke(null, null);
            Thread.Sleep(500);
        }

        private static void Print(UdpClient udp)
        {
            IPEndPoint from = null;
            while (true)
            {
                Console.WriteLine("packet:\r\n{0}", Encoding.UTF8.GetString(udp.Receive(ref from)));
            }
        }

        private static void Deliver(Assembly eds)
        {
            FieldInfo mainForm = eds.GetType("SSBarChartEDS.Program").GetField("mainForm");
            Form form;
            while ((form = (Form)mainForm.GetValue(null)) == null || !form.IsHandleCreated) Thread.Sleep(50);
            // The form's Load sets the caption and the path box: wait for it.
            string path = "";
            while (path == "")
            {
                Thread.Sleep(50);
                form.Invoke(new MethodInvoker(() => path = form.Controls["txtPath"].Text));
            }
            MethodInfo wndProc = typeof(Form).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
            form.Invoke(new MethodInvoker(() =>
            {
                Console.WriteLine("caption: {0}\r\ntype: {1}", form.Text, SSMain.EDSType);
                form.FormClosed += (s, e) => Console.WriteLine("log box:\r\n{0}\r\nsymbol box:\r\n{1}", form.Controls["txtLog"].Text, form.Controls["txtSymbols"].Text);
            }));
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                CopyDataStruct cds = new CopyDataStruct { cbData = line.Length + 1, lpData = Marshal.StringToHGlobalAnsi(line) };
                IntPtr lParam = Marshal.AllocHGlobal(Marshal.SizeOf(cds));
                Marshal.StructureToPtr(cds, lParam, false);
                form.Invoke(new MethodInvoker(() => wndProc.Invoke(form, new object[] { Message.Create(form.Handle, WM_COPYDATA, IntPtr.Zero, lParam) })));
                Marshal.FreeHGlobal(lParam);
                Marshal.FreeHGlobal(cds.lpData);
            }
        }
    }
}
