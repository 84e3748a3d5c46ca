/*
 * Exception that carries a BasicSrvStatus alongside its message, so a handler can branch on the
 * status code.
 */
using System;

namespace Matrix
{
    public class BasicSrvException : System.ApplicationException
    {
        private BasicSrvStatus  m_Status;

        public BasicSrvException(string message, BasicSrvStatus status)
            :
            base(message)
        {
            m_Status = status;
        }

        public BasicSrvStatus Status
        {
            get
            {
                return m_Status;
            }
        }
    }
}
