using System;

namespace Matrix
{
    /// <summary>
    /// An event argument type which is considered to be the description of
    /// client disconnect reason.
    /// </summary>
    public class ClientDisconnectReason : EventArgs
    {
        /// <summary>
        /// Standard .NET constructor.
        /// </summary>
        /// <param name="reason">
        /// Native Matrix Client type 
        /// <see cref="MATRIX.csclient_disconnect_reason"/> value.
        /// </param>
        public ClientDisconnectReason(MATRIX.csclient_disconnect_reason reason)
        {
            // Cast by numeric value, so DisconnectReason has to mirror
            // MATRIX.csclient_disconnect_reason member for member; an unmatched value is kept and
            // ToString gives its number.
            m_Reason = (DisconnectReason)reason;
        }
        
        /// <summary>
        /// Standard .NET constructor.
        /// </summary>
        /// <param name="reason">Disconnect reason value.</param>
        public ClientDisconnectReason(DisconnectReason reason)
        {
            m_Reason = reason;
        }
        /// <summary>
        /// Property for accessing reason field.
        /// </summary>
        public DisconnectReason Reason
        {
            get { return m_Reason; }
        }
        /// <summary>
        /// <see cref="System.Object.ToString()"/> method override.
        /// </summary>
        /// <returns>
        /// Full name of disconnect reason.
        /// </returns>
        public override string ToString()
        {
            // Gives the enum member name, or the plain number when the value has no named member.
            return m_Reason.ToString();
        }
        private DisconnectReason m_Reason; /*!< Reason field */
    }
}
