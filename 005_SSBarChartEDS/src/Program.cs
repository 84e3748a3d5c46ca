/*
 * Starts the application once per distinct set of command-line arguments. Main builds a name from
 * the arguments, claims a named mutex under that name, and runs the SSMain form only if this
 * process created the mutex. A later launch with the same arguments finds the mutex already
 * present and exits at once. The mutex is closed after the form's message loop ends.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace SSBarChartEDS
{
    static class Program
    {
        public static SSMain mainForm;

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            string cmdLine = GetParams();
            string[] args = Environment.GetCommandLineArgs();
            // Arguments one to three are appended again after the GetParams name, so running with
            // A B gives EDSMutex_A_B_ followed by AB, that is EDSMutex_A_B_AB.
            if (args.Count() > 1)
            {
                cmdLine = string.Format("{0}{1}", cmdLine, args[1]);
            }
            if (args.Count() > 2)
            {
                cmdLine = string.Format("{0}{1}", cmdLine, args[2]);
            }
            if (args.Count() > 3)
            {
                cmdLine = string.Format("{0}{1}", cmdLine, args[3]);
            }

            bool createdNew;
            Mutex hInstance = new Mutex(true, cmdLine, out createdNew);
            if (!createdNew)
            {
                return;
            }
            else
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                mainForm = new SSMain();
                Application.Run(mainForm);
                hInstance.Close();
                hInstance = null;
            }
        }

        private static string GetParams()
        {
            string instanceName = "EDSMutex_";
            string[] args = Environment.GetCommandLineArgs();
            for (int i = 1; i < args.Count(); i++)
            {
                instanceName = instanceName + args[i] + "_";
            }

            return instanceName;
        }
    }
}
