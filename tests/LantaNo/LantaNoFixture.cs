using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using GarvaNor;
using LantaNo;
using Xunit;

namespace Tests.LantaNo
{
    [CollectionDefinition("LantaNo")]
    public class LantaNoCollection : ICollectionFixture<LantaNoFixture>
    {
    }

    /// <summary>
    /// Runs LantaNo's MainForm as the program does, on its own UI thread, for the tests of the
    /// "LantaNo" collection. Commands go to its listener on UDP 4455; SHUTDOWN ends it.
    /// </summary>
    public class LantaNoFixture : IDisposable
    {
        public MainForm Form { get; private set; }
        private readonly Thread _thread;

        public LantaNoFixture()
        {
            ManualResetEvent ready = new ManualResetEvent(false);
            _thread = new Thread(() =>
            {
                // Mono's WindowsFormsSynchronizationContext posts to the thread that made the first
                // control of the process, here maybe another test's: the program's awaits on this
                // thread get a context that posts to its own form instead.
                WindowsFormsSynchronizationContext.AutoInstall = false;
                Form = new MainForm();
                Form.Load += (s, e) => { SynchronizationContext.SetSynchronizationContext(new FormContext(Form)); ready.Set(); };
                Application.Run(Form);
            });
            _thread.SetApartmentState(ApartmentState.STA);
            _thread.Start();
            Assert.True(ready.WaitOne(20000));
            Thread.Sleep(500);
        }

        private class FormContext : SynchronizationContext
        {
            private readonly Control _control;

            public FormContext(Control AControl)
            {
                _control = AControl;
            }

            public override void Post(SendOrPostCallback ACallback, object AState)
            {
                _control.BeginInvoke(ACallback, AState);
            }

            public override SynchronizationContext CreateCopy()
            {
                return this;
            }
        }

        /// <summary>
        /// Sends one command datagram: the lines joined by CRLF, as the charting programs send them.
        /// </summary>
        public void Command(params string[] ALines)
        {
            using (UdpClient client = new UdpClient())
            {
                byte[] data = Encoding.ASCII.GetBytes(string.Join("\r\n", ALines));
                client.Send(data, data.Length, "127.0.0.1", 4455);
            }
        }

        /// <summary>
        /// Runs an action on the form's UI thread and gives back its result.
        /// </summary>
        public T OnForm<T>(Func<T> AFunc)
        {
            return (T)Form.Invoke(AFunc);
        }

        /// <summary>
        /// Waits for the condition without pumping this thread's messages: the program's windows
        /// live on its own thread, and under Mono a second thread reading X events can take an
        /// event that the program's thread waits for.
        /// </summary>
        public static bool WaitFor(Func<bool> ACondition, int AMilliseconds = 5000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(AMilliseconds);
            while (!ACondition())
            {
                if (DateTime.Now >= end) return false;
                Thread.Sleep(20);
            }
            return true;
        }

        public T Field<T>(string AName)
        {
            return OnForm(() => (T)typeof(MainForm).GetField(AName, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static).GetValue(Form));
        }

        public void Dispose()
        {
            Command("type=shutdown");
            _thread.Join(15000);
        }
    }

    /// <summary>
    /// A charting program's receiver: a UDP port on 127.0.0.1 that collects what LantaNo sends.
    /// </summary>
    public class Peer : IDisposable
    {
        private readonly UdpClient _client;
        private readonly List<string> _packets = new List<string>();
        private readonly Thread _thread;
        public bool XorDecode { get; set; }

        public Peer(int APort)
        {
            _client = new UdpClient(new IPEndPoint(IPAddress.Loopback, APort));
            _thread = new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        IPEndPoint from = null;
                        byte[] data = _client.Receive(ref from);
                        lock (_packets) _packets.Add(XorDecode ? SSLibrary.XCrypt(data) : Encoding.ASCII.GetString(data));
                    }
                }
                catch { }
            }) { IsBackground = true };
            _thread.Start();
        }

        public List<string> Packets
        {
            get { lock (_packets) return new List<string>(_packets); }
        }

        /// <summary>
        /// Waits until a packet holding every one of the parts arrives, and gives it back (null on
        /// timeout).
        /// </summary>
        public string WaitFor(int AMilliseconds, params string[] AParts)
        {
            DateTime end = DateTime.Now.AddMilliseconds(AMilliseconds);
            do
            {
                foreach (string packet in Packets)
                {
                    if (Array.TrueForAll(AParts, part => packet.Contains(part))) return packet;
                }
                Thread.Sleep(50);
            } while (DateTime.Now < end);
            return null;
        }

        public void Dispose()
        {
            _client.Close();
        }
    }
}
