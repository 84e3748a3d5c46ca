using NinjaTrader.Cbi;
using NinjaTrader.Code;
using NinjaTrader.Core;
using NinjaTrader.NinjaScript;
using System;
using System.Reflection;
using System.Net.Sockets;
using System.IO;
using System.Text;

namespace NinjaTrader.NinjaScript.AddOns.GarvaNor
{
    public class SSLog
    {
        #region Fields
        /// <summary>
        /// A connected UdpClient, so Send needs no endpoint. If the constructor fails it stays
        /// null; each later send then throws inside SendToLogListener and is ignored.
        /// </summary>
        private UdpClient Client;
        #endregion

        #region Methods
        public SSLog()
        {
            try
            {
                Output.Process("EnsignAddOn.SSLog.Constructor: Start", PrintTo.OutputTab1);
                // Connecting a UDP socket only fixes the remote endpoint. Nothing has to be
                // listening, and datagrams to a closed port are simply lost.
                Client = new UdpClient("127.0.0.1", 4444);
                Output.Process("EnsignAddOn.SSLog.Constructor: Finished", PrintTo.OutputTab1);
            }
            catch (Exception e)
            {
                Output.Process(e.Message, PrintTo.OutputTab1);
            }
        }

        void SendToLogListener(LogType AType, object ASender, string AMsg)
        {
            try
            {
                StringBuilder SB = new StringBuilder();
                // The message is Base64-encoded so quotes, backslashes or line breaks in it cannot
                // break the hand-built JSON. ASCII encoding first turns any non-ASCII character
                // into '?'.
                byte[] enMsg = System.Text.Encoding.ASCII.GetBytes(AMsg);
                string b64Msg = Convert.ToBase64String(enMsg);

                SB.Append("{");
                // FFF drops trailing zeros, unlike the fff used for the output-tab line, so .120
                // prints as .12 here.
                SB.AppendFormat("\"Time\":\"{0}\",", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.FFF"));
                // The level is sent as the enum's integer value, not its name.
                SB.AppendFormat("\"Type\":{0},", (int)AType);
                SB.AppendFormat("\"Sender\":\"{0}\",", ASender);
                SB.AppendFormat("\"Message\":\"{0}\",", b64Msg);
                SB.AppendFormat("\"Application\":\"EnsignAddOn\"");
                SB.Append("}");

                byte[] dgram = Encoding.ASCII.GetBytes(SB.ToString());
                SB.Clear();
                Client.Send(dgram, dgram.Length);
            }
            catch (Exception)
            {

            }
        }

        public void Add(LogType AType, object ASender, string AMsg)
        {
            try
            {
                // NUL characters become spaces before both the output line and the datagram are
                // built from the message.
                AMsg = AMsg.Replace('\0', ' ');
                DateTime ObjTime = DateTime.Now;
                // The line reads: time with milliseconds, " -- [", level name, "] ", sender, ": ",
                // message.
                string Line = string.Format("{0} -- [{1}] {2}: {3}", ObjTime.ToString("yyyy-MM-dd HH:mm:ss.fff"), AType, ASender, AMsg);
                Output.Process(Line, PrintTo.OutputTab1);

                SendToLogListener(AType, ASender, AMsg);
            }
            catch (Exception e)
            {
                string msg = e.Message;
            }
        }

        public void StackTrace(object ASender, Exception AException)
        {
            try
            {
                // A null exception logs nothing. A missing trace is logged as the text "No Trace"
                // instead of being skipped.
                if (AException != null)
                {
                    string trace = AException.StackTrace;
                    if (trace == null) trace = "No Trace";
                    Add(LogType.StackTrace, ASender, trace);
                }
            }
            catch
            {

            }
        }

        public void Info(object ASender, string AMsg)
        {
            try
            {
                Add(LogType.Info, ASender, AMsg);
            }
            catch
            {

            }
        }

        public void Error(object ASender, string AMsg)
        {
            try
            {
                Add(LogType.Error, ASender, AMsg);
            }
            catch
            {

            }
        }

        public void Debug(object ASender, string AMsg)
        {
            try
            {
                Add(LogType.Debug, ASender, AMsg);
            }
            catch
            {

            }
        }

        public void Exception(object ASender, Exception AException)
        {
            try
            {
                if (AException != null)
                {
                    // Logs the message and then the stack trace as two separate entries with the
                    // same sender.
                    Add(LogType.Exception, ASender, AException.Message);
                    StackTrace(ASender, AException);
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Builds the sender from the method and defers to the object overload; a null AMethod
        /// drops the entry without a trace. The Error, Debug and Exception overloads below follow
        /// the same steps.
        /// </summary>
        public void Info(MethodBase AMethod, string AMessage)
        {
            try
            {
                if (AMethod != null)
                {
                    string Path = AMethod.DeclaringType.FullName;
                    string Name = AMethod.Name;

                    // Strips a leading dot so constructors print as "ctor", e.g.
                    // "NinjaTrader.NinjaScript.AddOns.GarvaNor.SSHeartbeat.ctor".
                    if (Name.IndexOf('.') == 0)
                    {
                        Name = Name.Remove(0, 1);
                    }
                    string Sender = string.Format("{0}.{1}", Path, Name);
                    // Sender is a string rather than a MethodBase, so this call resolves to
                    // Info(object, string) and does not recurse.
                    Info(Sender, AMessage);
                }
            }
            catch
            {

            }
        }

        public void Error(MethodBase AMethod, string AMessage)
        {
            try
            {
                if (AMethod != null)
                {
                    string Path = AMethod.DeclaringType.FullName;
                    string Name = AMethod.Name;

                    if (Name.IndexOf('.') == 0)
                    {
                        Name = Name.Remove(0, 1);
                    }
                    string Sender = string.Format("{0}.{1}", Path, Name);
                    Error(Sender, AMessage);
                }
            }
            catch
            {

            }
        }

        public void Debug(MethodBase AMethod, string AMessage)
        {
            try
            {
                if (AMethod != null)
                {
                    string Path = AMethod.DeclaringType.FullName;
                    string Name = AMethod.Name;

                    if (Name.IndexOf('.') == 0)
                    {
                        Name = Name.Remove(0, 1);
                    }
                    string Sender = string.Format("{0}.{1}", Path, Name);
                    Debug(Sender, AMessage);
                }
            }
            catch
            {

            }
        }

        public void Exception(MethodBase AMethod, Exception AException)
        {
            try
            {
                // Both arguments must be non-null; otherwise nothing is logged.
                if (AException != null && AMethod != null)
                {
                    string Path = AMethod.DeclaringType.FullName;
                    string Name = AMethod.Name;

                    if (Name.IndexOf('.') == 0)
                    {
                        Name = Name.Remove(0, 1);
                    }
                    string Sender = string.Format("{0}.{1}", Path, Name);
                    Exception(Sender, AException);
                }
            }
            catch
            {

            }
        }
        #endregion
    }
}
