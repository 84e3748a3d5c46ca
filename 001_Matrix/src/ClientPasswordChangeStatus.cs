using System;

namespace Matrix
{
    /// <summary>
    /// An event type which represents a result of a client operation
    /// on password change.
    /// </summary>
    public class ClientPasswordChangeStatus : EventArgs
    {
        /// <summary>
        /// Standard .NET constructor.
        /// </summary>
        /// <param name="status">
        /// Native client type <see cref="MATRIX.csclient_password_change_status"/>.
        /// </param>
        public ClientPasswordChangeStatus(MATRIX.csclient_password_change_status status)
        {
            // Cast by numeric value, so PasswordChangeStatus must keep the same underlying values
            // as MATRIX.csclient_password_change_status; an unmatched value is stored unchanged.
            m_Status = (PasswordChangeStatus)status;
        }
        
        /// <summary>
        /// Standard .NET constructor.
        /// </summary>
        /// <param name="status">Password change status value.</param>
        public ClientPasswordChangeStatus(PasswordChangeStatus status)
        {
            m_Status = status;
        }
        
        /// <summary>
        /// Property for accessing status field.
        /// </summary>
        public PasswordChangeStatus Status
        {
            get { return m_Status; }
        }

        /// <summary>
        /// <see cref="System.Object.ToString()"/> method override.
        /// </summary>
        /// <returns>
        /// Full name of password change status value.
        /// </returns>
        public override string ToString()
        {
            // Gives the enum member name, or the digits of an unnamed value.
            return m_Status.ToString();
        }

        private PasswordChangeStatus m_Status; /*!< Status field. */
    } 
}
