using System;

namespace Matrix
{
    /// <summary>
    /// An event argument class, which describes the result of a password
    /// expiration check operation.
    /// </summary>
    public class ClientPasswordExpireInfo : EventArgs
    {
        public unsafe ClientPasswordExpireInfo(MATRIX._password_expire_info* info)
        {
            m_bIsExpired = info->IsExpired != 0;
            m_ExpireDate = new BlobTimeStamp(info->ExpireDate);
        }

        /// <summary>
        /// Standard .NET constructor.
        /// </summary>
        /// <param name="info">
        /// Copied from this parameter.
        /// </param>
        public ClientPasswordExpireInfo(ClientPasswordExpireInfo info)
        {
            // Copy constructor: info must not be null, or this line throws NullReferenceException.
            m_bIsExpired = info.m_bIsExpired;
            // A new BlobTimeStamp is built from the source date rather than sharing the same
            // reference, so this object gets its own time stamp.
            m_ExpireDate = new BlobTimeStamp(info.ExpireDate);
        }

        /// <summary>
        /// True if current password has been expired and has to be changed,
        /// otherwise false.
        /// </summary>
        public bool IsExpired
        {
            get { return m_bIsExpired; }
        }

        /// <summary>
        /// Password expire time stamp. If IsExpired == true, it denotes the
        /// password expiration time. If it is false, it denotes a time at
        /// which password will be expired.
        /// </summary>
        public BlobTimeStamp ExpireDate
        {
            get { return m_ExpireDate; }
        }

        /// <summary>
        /// <see cref="System.Object.ToString()"/> method override.
        /// </summary>
        /// <returns>
        /// String denoting a result of a password expiration check operation.
        /// </returns>
        public override string ToString()
        {
            // Relies on m_ExpireDate being set, which both constructors always do.
            return String.Format(
                "IsExpired: '{0}' ExpireDate: {1}",
                m_bIsExpired,
                m_ExpireDate.ToString());
        }
        private bool m_bIsExpired;                  /*!< Is password expired? */
        private BlobTimeStamp m_ExpireDate;         /*!< Expiration time stamp */
    }
}
