using System;
using Matrix;
namespace Matrix
{
    public partial class ClientServiceAttachedStatus : EventArgs, IDisposable
    {
        /// <summary>
        /// Owned by this object and disposed in InternalFreeResources.
        /// </summary>
        private Blob m_MetaData;
        private AttachedStatus m_AttachStatus;
        private ServiceAttachStatus m_ServiceAttachStatus;
        private uint m_ServiceId;
        private uint m_VirtualServiceId;
        private UInt64 m_AttachToken;

        /// <summary>
        /// Public constructor
        /// </summary>
        /// <param name="update">native structure for update</param>
        public unsafe ClientServiceAttachedStatus(MATRIX._csclient_service_attached_status* update)
        {
            InternalInit(update, false);
        }

        /// <summary>
        /// Internal constructor with support for GC_Collect 
        /// </summary>
        /// <param name="update">native api structure</param>
        /// <param name="bUseMemoryPressure">If set to true report memory having reference to this</param>
        internal unsafe ClientServiceAttachedStatus(MATRIX._csclient_service_attached_status* update, bool bUseMemoryPressure)
        {
            InternalInit(update, bUseMemoryPressure);
        }

        /// <summary>
        /// copy constructor to make a copy of this message
        /// </summary>
        /// <param name="update"></param>
        public ClientServiceAttachedStatus(ClientServiceAttachedStatus update)
        {
            m_AttachStatus = update.m_AttachStatus;
            m_ServiceAttachStatus = update.m_ServiceAttachStatus;
            m_ServiceId = update.m_ServiceId;
            // A new Blob object for each copy, so disposing one status does not dispose the
            // other's MetaData object.
            m_MetaData = new Blob(update.m_MetaData);
            // Read through the properties, which return the same fields.
            m_VirtualServiceId = update.VirtualServiceId;
            m_AttachToken = update.AttachToken;
        }

        /// <summary>
        /// A partial method. If no implementing declaration exists, calls to it are dropped.
        /// </summary>
        partial void ParseAvailableParameters();


        private void InternalFreeResources()
        {
            if (m_MetaData != null)
            {
                m_MetaData.Dispose();
                // Cleared so a second Dispose skips it. MetaData returns null afterwards.
                m_MetaData = null;
            }
            ParseAvailableParameters();
        }

        /// <summary>
        /// Normal ToString method, returns the string representation of this object
        /// </summary>
        /// <returns>string equivalent of this object.  use in debug and traces</returns>
        public override String ToString()
        {
            return String.Format("ServiceId: '{0}' AttachStatus: '{1}' ServiceAttachStatus: '{2}' VirtualServiceId: '{3}' Token: '{4}' Metadata: '{5}'",
                m_ServiceId, m_AttachStatus, m_ServiceAttachStatus, m_VirtualServiceId, m_AttachToken, m_MetaData.BlobToString());
        }

        /// <summary>
        /// ServiceId attribute accessor method
        /// </summary>
        public uint ServiceId
        {
            get
            {
                return m_ServiceId;
            }
        }
        /// <summary>
        /// Virtual service id attribute accessor method
        /// </summary>
        public uint VirtualServiceId
        {
            get
            {
                return m_VirtualServiceId;
            }
        }

        /// <summary>
        /// Attach Status attribute accessor method
        /// </summary>
        public AttachedStatus AttachStatus
        {
            get
            {
                return m_AttachStatus;
            }
        }

        /// <summary>
        /// Service Attach Status attribute accessor method
        /// </summary>
        public ServiceAttachStatus ServiceAttachStatus
        {
            get
            {
                return m_ServiceAttachStatus;
            }
        }

        /// <summary>
        /// Meta datablob attribute accessor method
        /// </summary>
        public Blob MetaData
        {
            get
            {
                return m_MetaData;
            }
        }

        /// <summary>
        /// Attach Tolen attribute accessor method
        /// </summary>
        public UInt64 AttachToken
        {
            get
            {
                return m_AttachToken;
            }
        }

        /// <summary>
        /// release the resources held by this status
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // The finalizer path leaves m_MetaData alone, since that managed object may already
            // have been finalized.
            if (disposing)
                InternalFreeResources();
            else
                ParseAvailableParameters();
        }

        /// <summary>
        /// release the resources held by this status
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
