/*
 * Serializable exception for a failed blob check. It always records the BlobStatus and can
 * optionally name the field involved. Both constructors fold these values into the message text.
 */
using System;

namespace Matrix
{
    [Serializable()]
    public class BlobCheckException : System.ApplicationException
    {
        private BlobStatus  m_Status;
        private string      m_FieldDesc;

        public BlobCheckException(BlobStatus status) : base(string.Format("Blob error {0}", status))
        {
            m_Status = status;
        }

        /// <summary>
        /// FieldDesc is set only by this constructor and stays null when the status-only
        /// constructor is used.
        /// </summary>
        public BlobCheckException(BlobStatus status, string fieldDesc) : base(string.Format("Blob error {0} on field '{1}'", status, fieldDesc))
        {
            m_Status = status;
            m_FieldDesc = fieldDesc;
        }

        public BlobStatus Status
        {
            get
            {
                return m_Status;
            }
        }

        public string FieldDesc
        {
            get
            {
                return m_FieldDesc;
            }
        }
    }
}
