using System;

namespace Matrix
{
    /// <summary>
    /// Description of a client error which occurs when Matrix Client has
    /// faced with some problem in the communication with Matrix Unit System,
    /// which is not bound directly on a command, which executes by a Matrix
    /// client.
    /// </summary>
    public class ClientError : EventArgs
    {
        /// <summary>
        /// Standard .NET constructor.
        /// </summary>
        /// <param name="status"> Native Matrix Client type
        ///  <see cref="MATRIX.csclient_status"/> value of error status.
        /// </param>
        /// <param name="error"> Pointer to zero-terminated string, which
        /// contains the error description.
        /// </param>
        public unsafe ClientError(
            MATRIX.csclient_status status, 
            sbyte* error)
        {
            // The native status is cast by numeric value, so ClientStatus must keep the same
            // underlying values as MATRIX.csclient_status; a value with no matching member is
            // still stored and prints as a number.
            m_Status = (ClientStatus)status;
            // Copies characters up to the first zero byte, decoding them as sbyte text; the
            // pointer must be valid and zero-terminated for the whole call, and the native buffer
            // is not kept afterwards.
            m_Description = new string(error);
        }

        /// <summary>
        /// A Client status value. Status describes the nature of an error
        /// and can distinguish the origin of the error.
        /// </summary>
        public ClientStatus Status
        {
            get { return m_Status; }
        }
        
        /// <summary>
        /// Standard .NET constructor, which does not work with pointers.
        /// </summary>
        /// <param name="status">Client status</param>
        /// <param name="error">Error description string</param>
        public ClientError(ClientStatus status, string error)
        {
            // The description is stored as given, so it may be null here, unlike the pointer
            // constructor.
            m_Status = status;
            m_Description = error;
        }

        /// <summary>
        /// Client error description string.
        /// </summary>
        public string Description
        {
            get { return m_Description; }
        }

        /// <summary>
        /// <see cref="System.Object.ToString()"/> method override.
        /// </summary>
        /// <returns>
        /// The full client error description string.
        /// </returns>
        public override string ToString()
        {
            // A null description formats as an empty string between the quotes.
            return String.Format(
                "Status: '{0}' Description: '{1}'",
                m_Status,
                m_Description);
        }
        private ClientStatus m_Status; /*!< status field */
        private string m_Description;  /*!< error description field */
    }
}
