/*
 * Exception that pairs a caller-supplied message with a ConfigReaderStatus, which the read-only
 * Status property exposes for handlers.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Matrix
{
    public class ConfigReaderException : System.ApplicationException
    {
        ConfigReaderStatus  m_Status;

        public ConfigReaderException(string message, ConfigReaderStatus status)
            :
            base(message)
        {
            m_Status = status;
        }

        public ConfigReaderStatus Status
        {
            get
            {
                return m_Status;
            }
        }
    }
}
