using System;

// The 'coding standards' used here, deviate from C# conventional, because the goal is to make the code look as 
// close to C++ as possible, for code maintenance purposes. 

#pragma warning disable 1591 // ERROR CS1591: Missing XML comment for publicly visible type or member
namespace Matrix {

    public partial class ClientWatchService : System.EventArgs, IDisposable
    {

        private System.UInt32 m_ServiceId;
        
        private bool m_Registered;

        private ServiceStatus m_ServiceStatus;
        private ServiceRunStatus m_ServiceRunStatus;
        private string       m_ServiceName;
        private Address       m_SourceAddress;
        private Address       m_DirectoryAddress;
        private string       m_Uuid;
        private string       m_ParentUuid;
        private Blob         m_MetaData;
        private Blob         m_Reason;
        /// <summary>
        /// Field and type names are crossed here. m_AttachedStatus is a ServiceAttachStatus exposed
        /// as AttachedStatus, while m_AttachStatus is an AttachedStatus exposed as AttachStatus.
        /// The copy constructor and ToString must read the intended one.
        /// </summary>
        private ServiceAttachStatus m_AttachedStatus;
        private AttachedStatus m_AttachStatus;

        private bool         m_bRemoveSourceAddress;
        private System.UInt32     m_uiTransactionId;

        // I have to take this native struct and put it into a managed construct so that I can deallocate
        // this type without a memory pressure warning. 

        unsafe public ClientWatchService(MATRIX._csclient_watch_service* watch_service)
        {
            // Memory pressure is never requested through this public constructor. Only the
            // internal overload can pass true.
            InternalInit(watch_service, false);
        }
        
        // Construct from another. 

        public ClientWatchService (ClientWatchService watchService)
        {
            m_ServiceId        = watchService.m_ServiceId;
            m_Registered       = watchService.m_Registered;
            m_ServiceName      = watchService.m_ServiceName;
            m_SourceAddress    = watchService.m_SourceAddress;
            m_ServiceStatus    = watchService.m_ServiceStatus;
            m_ServiceRunStatus = watchService.m_ServiceRunStatus;
            m_bRemoveSourceAddress = watchService.m_bRemoveSourceAddress;
            m_uiTransactionId   = watchService.m_uiTransactionId;
            m_DirectoryAddress = watchService.DirectoryAddress;
            m_AttachStatus     = watchService.AttachStatus;
            m_Uuid             = watchService.Uuid;
            m_ParentUuid       = watchService.ParentUuid;
            // The source must not have been disposed. Disposal sets its MetaData and Reason to
            // null, and reading Handle here would then throw NullReferenceException. The new Blob
            // objects belong to this instance, and each instance disposes only its own.
            m_MetaData         = new Blob (watchService.MetaData.Handle, true);
            m_Reason           = new Blob (watchService.Reason.Handle, true);
            m_AttachedStatus   = watchService.m_AttachedStatus;
        }
        
        // Internal initialization

        unsafe internal ClientWatchService (MATRIX._csclient_watch_service  *watch_service, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bUseMemoryPressure)
        {

            InternalInit (watch_service, bUseMemoryPressure);
        }
        
        /// <summary>
        /// Each field is set to null after it is disposed, so a second Dispose does nothing. From
        /// then on MetaData and Reason return null.
        /// </summary>
        private void DisposeManagedResources ()
        {
            // Nothing unmanaged here.
            Blob blob;
            if (null != (blob = m_MetaData))
            {
                blob.Dispose();
                m_MetaData = null;
            }

            if (null != (blob = m_Reason))
            {
                blob.Dispose();
                m_Reason = null;
            }

        }

#region Properties

        public System.UInt32 ServiceId
        {
            get
            {
                return m_ServiceId;
            }

        }

        public bool Registered
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return m_Registered;
            }
        }
        /// <summary>
        /// Remove the source address from the directory.
        /// </summary>
        public bool RemoveSourceAddress
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return m_bRemoveSourceAddress;
            }

        }

        /// <summary>
        /// Internal transaction ID.
        /// </summary>
        public System.UInt32 TransactionId
        {
            get
            {
                return m_uiTransactionId;
            }
        }

        public ServiceStatus Status
        {
            get
            {
                return m_ServiceStatus;
            }
        }

        public ServiceRunStatus RunStatus
        {
            get
            {
                return m_ServiceRunStatus;
            }
        }
        /// <summary>
        /// Display name.
        /// </summary>
        public string Name
        {
            get
            {
                return m_ServiceName;
            }
        }
        /// <summary>
        /// Address of this service.
        /// </summary>
        public Address SourceAddress
        {
            get
            {
                return m_SourceAddress;
            }
        }
        /// <summary>
        /// Address of the dirctory with the service.
        /// </summary>
        public Address DirectoryAddress
        {
            get
            {
                return m_DirectoryAddress;
            }
        }
        /// <summary>
        /// UUID of the service.
        /// </summary>
        public string Uuid
        {
            get
            {
                return m_Uuid;
            }
        }
        /// <summary>
        /// Parent Service UUID.
        /// </summary>
        public string ParentUuid
        {
            get
            {
                return m_ParentUuid;
            }
        }
        /// <summary>
        /// Meta data stored with this service.
        /// </summary>
        public Blob MetaData
        {
            // Returns the held Blob itself, not a copy. It is disposed along with this object, so
            // callers must not use it after this object's Dispose.
            get
            {
                return (m_MetaData);
            }
        }

        public Blob Reason
        {
            get
            {
                return (m_Reason);
            }
        }

        public ServiceAttachStatus AttachedStatus
        {
            get
            {
                return m_AttachedStatus;
            }
        }

        public AttachedStatus AttachStatus
        {
            get
            {
                return m_AttachStatus;
            }
        }
#endregion

        public override string ToString()
        {
            // BlobToString is called on both blobs, so this throws NullReferenceException once the
            // object is disposed. DirectoryAddress, ParentUuid and the transaction fields are not
            // printed.
            return string.Format("ServiceId: '{0}' Registered: '{1}' ServiceStatus: '{2}' RunStatus: '{3}' ServiceName: '{4}' " +
                "SourceAddress: '{5}' Uuid: '{6}' AttachStatus: '{7}' Metadata: '{8}' Reason: '{9}' ",
                m_ServiceId, m_Registered.ToString(), m_ServiceStatus, m_ServiceRunStatus, m_ServiceName, m_SourceAddress, m_Uuid, m_AttachedStatus, m_MetaData.BlobToString(), m_Reason.BlobToString());

        }
        

    #region IDisposable variables
        // The 'Dispose' pattern can be found in 12.6.18 of C# Spec and also http://msdn.microsoft.com/en-us/library/system.idisposable.aspx

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose ([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // With disposing false nothing is released. The blobs are managed objects and must not
            // be touched on a finalizer path.
            if (disposing == true)
            {
                DisposeManagedResources();
            }
        }

        public void Dispose()
        {
            Dispose (true);
            // This object will be cleaned up by the Dispose template.
            // CLR may still call finalize. So request that CLR does not call it.
            GC.SuppressFinalize (this);
        }

    #endregion
    }
}
#pragma warning restore 1591 // ERROR CS1591: Missing XML comment for publicly visible type or member
