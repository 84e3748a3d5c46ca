/*
 * Sends strings or raw bytes as UDP datagrams to port 5432 on the loopback address. The
 * constructor gives the UdpClient a default remote host, so both Send overloads can call Send
 * without an endpoint. Strings go out as UTF-8, and any send error is swallowed.
 */
using System.Net.Sockets;
using System.Text;

namespace SSBarChartEDS
{
    class SSClientSocketClass
    {
        private int _port = 5432;
        private SSQueue _log = null;
        private UdpClient _udp = null;
        private string _address = "127.0.0.1";

        public SSClientSocketClass(SSQueue ALog)
        {
            _log = ALog;
            // _port is initialised to 5432, so this branch runs unless that value is changed.
            if (_port > 0)
            {
                _udp = new UdpClient(_address, _port);
            }
        }

        private void EDS_SetPort()
        {
        }

        public void Send(string AData)
        {
            byte[] sendBytes = Encoding.UTF8.GetBytes(AData);

            try
            {
                if (_udp != null)
                {
                    _udp.Send(sendBytes, sendBytes.Length);
                }
            }
            catch
            {
            }
        }

        public void Send(byte[] AData)
        {
            try
            {
                if (_udp != null)
                {
                    _udp.Send(AData, AData.Length);
                }
            }
            catch
            {
            }
        }
    }
}
