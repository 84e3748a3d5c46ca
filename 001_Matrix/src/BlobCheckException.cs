using System;

namespace Matrix
{
    [Serializable()]
    public class BlobCheckException : System.ApplicationException
    {
        /// <summary>
        /// Status and FieldDesc together describe which blob field failed the check and why.
        /// </summary>
        private BlobStatus  m_Status;
        private string      m_FieldDesc;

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
