/*
 * Exception carrying a ClientStatus, with the status also formatted into the message as "Client
 * error {status}".
 */
using System;

namespace Matrix
{
    public class ClientStatusException : System.ApplicationException
    {
        private ClientStatus m_Status;

        public ClientStatusException(ClientStatus status) : base(string.Format("Client error {0}", status))
        {
            m_Status = status;
        }

        public ClientStatus Status
        {
            get
            {
                return m_Status;
            }
        }
    }
}
