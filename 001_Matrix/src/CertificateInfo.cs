using System;

namespace Matrix
{
    /// <summary>
    /// Event argument class which is used for certificate information
    /// retrieval requests results.
    /// </summary>
    public class CertificateInfo : EventArgs
    {
        public unsafe CertificateInfo(MATRIX._certificate_info* info)
        {
            m_SerialNumber = System.Runtime.InteropServices.Marshal.PtrToStringAnsi((IntPtr)info->SerialNumber);
            m_Issuer = System.Runtime.InteropServices.Marshal.PtrToStringAnsi((IntPtr)info->Issuer);
            m_Subject = System.Runtime.InteropServices.Marshal.PtrToStringAnsi((IntPtr)info->Subject);
            m_Error = System.Runtime.InteropServices.Marshal.PtrToStringAnsi((IntPtr)info->Error);
            m_Token = info->Token;
            m_ValidFromDate = new BlobTimeStamp(info->ValidFrom);
            m_ValidTillDate = new BlobTimeStamp(info->ValidTill);
        }

        /// <summary>
        /// Standard .NET constructor.
        /// </summary>
        /// <param name="info">
        /// Copied from this parameter.
        /// </param>
        public CertificateInfo(CertificateInfo info)
        {
            // Strings are immutable, so sharing them with the source is enough; info must not be
            // null.
            m_SerialNumber = info.SerialNumber;
            m_Issuer = info.Issuer;
            m_Subject = info.Subject;
            m_Error = info.Error;
            m_Token = info.Token;
            // Each date gets a new BlobTimeStamp built from the source one rather than sharing the
            // same reference.
            m_ValidFromDate = new BlobTimeStamp(info.ValidFrom);
            m_ValidTillDate = new BlobTimeStamp(info.ValidTill);
        }

        /// <summary>
        /// <see cref="System.Object.ToString()"/> method override.
        /// </summary>
        /// <returns>
        /// Certificate info description string.
        /// </returns>
        public override string ToString()
        {
            // The dates are read with ToString, so both must be set, which both constructors
            // always do; null strings format as empty.
            return String.Format(
                "SerialNumber: {0} Issuer: {1} Subject: {2} " +
                "Error: {3} Token: {4} ValidFrom: {5} ValidTill: {6}",
                m_SerialNumber,
                m_Issuer,
                m_Subject,
                m_Error,
                m_Token,
                m_ValidFromDate.ToString(),
                m_ValidTillDate.ToString());
        }

        /// <summary>
        /// Certificate serial number property.
        /// </summary>
        public string SerialNumber { get { return m_SerialNumber; } }

        /// <summary>
        /// Certificate issuer property.
        /// </summary>
        public string Issuer { get { return m_Issuer; } }

        /// <summary>
        /// Certificate subject property.
        /// </summary>
        public string Subject { get { return m_Subject; } }

        /// <summary>
        /// Certificate parse error (if any) property.
        /// </summary>
        public string Error { get { return m_Error; } }
        
        /// <summary>
        /// Certificate valid in the past time property.
        /// </summary>
        public BlobTimeStamp ValidFrom { get { return m_ValidFromDate; } }
        
        /// <summary>
        /// Certificate valid in the future time property.
        /// </summary>
        public BlobTimeStamp ValidTill { get { return m_ValidTillDate; } }
        
        /// <summary>
        /// Certificate query unique token value property.
        /// </summary>
        public ulong Token {get { return m_Token; }}
        
        
        /// <summary>
        /// All fields are set only in the constructor and have no setters, so an instance does not
        /// change after it is built.
        /// </summary>
        private string m_SerialNumber;
        private string m_Issuer;
        private string m_Subject;
        private string m_Error;
        private BlobTimeStamp m_ValidFromDate;
        private BlobTimeStamp m_ValidTillDate;
        private ulong m_Token;
    }
}
