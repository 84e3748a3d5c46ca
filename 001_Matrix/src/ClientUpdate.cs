using System;
using Matrix;

namespace Matrix
{
    /// <summary>
    /// Represents the client update 
    /// </summary>
    public partial class ClientUpdate : EventArgs, IDisposable
    {
        /// <summary>
        /// Filled by InternalInit from the native update. This object owns m_Update and disposes it
        /// in InternalFreeResources.
        /// </summary>
        private Blob m_Update;
        private int m_UserId;
        private ulong m_UserData;
        private uint m_ServiceId;
        private uint m_ServiceIdOrig;
        private String m_Subscription;
        private String m_SubscriptionOrig;
        private Address m_SourceAddress;
        private String m_UserName;
        private UInt64 m_CorrelationId;
        private bool m_CancelRequest;
        private uint m_VirtualServiceId;
        //public attributes and parameters
        /// <summary>
        /// Public constructor
        /// </summary>
        /// <param name="update">native structure for update</param>
        public unsafe ClientUpdate(MATRIX._csclient_update* update)
        {
            // false means no memory pressure is reported; only internal callers can ask for it.
            InternalInit(update, false);
        }

        /// <summary>
        /// Internal constructor with support for GC_Collect 
        /// </summary>
        /// <param name="update">native api structure</param>
        /// <param name="bUseMemoryPressure">If set to true report memory having reference to this</param>
        internal unsafe ClientUpdate(MATRIX._csclient_update* update, bool bUseMemoryPressure)
        {
            InternalInit(update, bUseMemoryPressure);
        }

        /// <summary>
        /// copy constructor to make a copy of this message
        /// </summary>
        /// <param name="update"></param>
        public ClientUpdate(ClientUpdate update)
        {
            // The payload gets its own Blob object, so each copy disposes its own. Ids, strings
            // and SourceAddress are assigned directly.
            m_UserId = update.m_UserId;
            m_UserData = update.m_UserData;
            m_ServiceId = update.m_ServiceId;
            m_ServiceIdOrig = update.m_ServiceIdOrig;
            m_VirtualServiceId = update.m_VirtualServiceId;
            m_Subscription = update.m_Subscription;
            m_SubscriptionOrig = update.m_SubscriptionOrig;
            m_SourceAddress = update.m_SourceAddress;
            m_Update = new Blob(update.m_Update);
            m_UserName = update.m_UserName;
            m_CorrelationId = update.m_CorrelationId;
            m_CancelRequest = update.m_CancelRequest;
        }

        /// <summary>
        /// A partial method. If no implementing declaration exists, calls to it are dropped and do
        /// nothing.
        /// </summary>
        partial void ParseAvailableParameters();


        private void InternalFreeResources()
        {
            // m_Update is disposed but not cleared, so Update still returns the disposed Blob
            // afterwards.
            if (m_Update != null)
                m_Update.Dispose();

            ParseAvailableParameters();
        }


        /// <summary>
        /// For backward compatability with 32 bit version, user id not supported
        /// in client API, return 0 
        /// </summary>
        public int UserId
        {
            get
            {
                return m_UserId;
            }
        }

        /// <summary>
        /// ServiceId accessor
        /// </summary>
        public uint ServiceId
        {
            get
            {
                return m_ServiceId;
            }
        }
        /// <summary>
        /// Original service Id accessor
        /// </summary>
        public uint ServiceIdOrig
        {
            get
            {
                return m_ServiceIdOrig;
            }
        }

        /// <summary>
        /// subscription read accessor
        /// </summary>
        public String Subscription
        {
            get
            {
                return m_Subscription;
            }
        }
        /// <summary>
        /// Original subscription name
        /// </summary>
        public String SubscriptionOrig
        {
            get
            {
                return m_SubscriptionOrig;
            }
        }

        /// <summary>
        /// Update source address accesor
        /// </summary>
        public Address SourceAddress
        {
            get
            {
                return m_SourceAddress;
            }
        }

        /// <summary>
        /// Blob containing update payload accessor.
        /// </summary>
        public Blob Update
        {
            get
            {
                return m_Update;
            }
        }

        /// <summary>
        /// Username of updater accessor
        /// </summary>
        public String UserName
        {
            get
            {
                return m_UserName;
            }
        }
        /// <summary>
        /// User data accessor
        /// </summary>
        public ulong UserData
        {
            get
            {
                return m_UserData;
            }
            set
            {
                m_UserData = value;
            }
        }

        /// <summary>
        /// Gets the correlation ID of update if the client is expecting an ack/reject.
        /// </summary>
        public UInt64 CorrelationId
        {
            get
            {
                return m_CorrelationId;
            }
        }
        /// <summary>
        /// If the message is a Update Cancel this is 1
        /// reserved for future unimplemented features
        /// </summary>
        public ValueType CancelRequest
        {
            get
            {
                // The bool is boxed as a ValueType, so callers must cast it back to bool.
                return m_CancelRequest;
            }
        }

        /// <summary>
        /// for non-default virtual services the virtual ID of the service
        /// </summary>
        public uint VirtualId
        {
            get
            {
                return m_VirtualServiceId;
            }
        }

        /// <summary>
        /// release the resources held by this update
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // The finalizer path does not touch m_Update, since that managed object may already
            // have been finalized.
            if (disposing)
                InternalFreeResources();
            else
                ParseAvailableParameters();
        }

        /// <summary>
        /// release the resources held by this update
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
