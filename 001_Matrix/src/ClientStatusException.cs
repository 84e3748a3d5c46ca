using System;

namespace Matrix
{
    /// <summary>
    /// Status is read-only here, and no constructor shown sets it.
    /// </summary>
    public class ClientStatusException : System.ApplicationException
    {
        private ClientStatus m_Status;

        public ClientStatus Status
        {
            get
            {
                return m_Status;
            }
        }
    }
}
