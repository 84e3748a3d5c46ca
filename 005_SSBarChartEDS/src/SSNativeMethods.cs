/*
 * Finds top-level windows titled Ensign or Ensign 10 and delivers packet strings to them with
 * WM_COPYDATA. InitWindowHandles, which the feed's Connect calls, clears the handle list and
 * refills it through EnumWindows. Send then walks that list, so a window opened after the last
 * enumeration receives nothing until the enumeration runs again. The list and the StringBuilder
 * fields are static and shared by every caller.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;

namespace SSBarChartEDS
{
    class SSNativeMethods
    {
        private static IntPtr _enum = IntPtr.Zero;
        private static IntPtr _window = IntPtr.Zero;
        private static List<int> _windowList = new List<int>();
        private static StringBuilder _sbName;
        private static StringBuilder _sbClass;

        /// <summary>
        /// Field order and sequential layout mirror the Win32 COPYDATASTRUCT: a pointer-sized tag,
        /// a length, and the data pointer. lpData is marshaled as a null-terminated ANSI string.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct CopyDataStruct
        {
            public IntPtr dwData;
            public int iLength;
            [MarshalAs(UnmanagedType.LPStr)]
            public string lpData;
        }

        [DllImport("User32", SetLastError = false)]
        public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        [DllImport("User32", SetLastError = false)]
        public static extern bool IsWindow(IntPtr hWnd);

        [DllImport("User32")]
        public static extern int SendMessage(IntPtr hWnd, // handle to destination window
            int Msg, // message
            int wParam, // first message parameter
            ref CopyDataStruct lParam // second message parameter
        );

        [DllImport("User32")]
        public static extern int EnumWindows(IECallback callback, int lParam);

        [DllImport("User32")]
        public static extern void GetWindowText(int h, StringBuilder s, int nMaxCount);

        [DllImport("User32")]
        public static extern void GetClassName(int h, StringBuilder s, int nMaxCount);

        public static void InitWindowHandles()
        {
            _windowList.Clear();
            EnumWindows(EnumWindowCallback, 0);
        }

        /// <summary>
        /// EnumWindows calls this once per top-level window, and returning true keeps the
        /// enumeration going through all of them. The IndexOf check keeps a handle from being
        /// listed twice.
        /// </summary>
        private static bool EnumWindowCallback(int hWnd, int lParam)
        {
            _window = (IntPtr)hWnd;
            _enum = (IntPtr)lParam;
            _sbName = new StringBuilder(1024);
            _sbClass = new StringBuilder(256);
            GetClassName(hWnd, _sbClass, _sbClass.Capacity);
            GetWindowText((int)_window, _sbName, _sbName.Capacity);
            if (_sbName.Length > 0)
            {
                string s = _sbName.ToString();
                if (s == "Ensign" || s == "Ensign 10")
                {
                    if (_windowList.IndexOf(hWnd) < 0) _windowList.Add(hWnd);
                }
            }
            return true;
        }

        public delegate bool IECallback(int hWnd, int lParam);

        public const int WM_COPYDATA = 0x004A;

        public static void Send(string APacket)
        {
            string EDSType = SSMain.EDSType;
            CopyDataStruct cds;
            cds = new CopyDataStruct();
            try
            {
                cds.lpData = APacket;
                // The extra one counts the terminating null that LPStr marshaling appends.
                cds.iLength = cds.lpData.Length + 1;
                // The tag is 6 for TraderBytes and 7 otherwise, the same numbers Packetize writes
                // in its ~= line.
                if (EDSType == "TraderBytes")
                {
                    cds.dwData = (IntPtr)6;
                }
                else
                {
                    cds.dwData = (IntPtr)7;
                }

                foreach (int h in _windowList)
                {
                    // SendMessage waits for each target window to process the message before the
                    // loop moves on to the next handle.
                    SendMessage((IntPtr)h, WM_COPYDATA, 0, ref cds);
                }
            }
            catch (Exception e)
            {
                string msg = e.Message;
            }
        }
    }
}
