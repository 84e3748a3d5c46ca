using System;
using System.Linq;
using System.Runtime.InteropServices;
using Matrix;
namespace Matrix
{
    /// <summary>
    /// The core Session class.  main operations can be performed from this class.
    ///  Subscribe/Update/Publish/ProcessEvents etc.
    /// </summary>
    public partial class ClientSession : IDisposable
    {
        /// <summary>
        /// Holds one native reference on the session from construction until ReleaseSession sets it
        /// to null. Every member treats null as released: Connect and Disconnect then do nothing,
        /// PostEvent returns NotInitialized and Handle gives IntPtr.Zero.
        /// </summary>
        private unsafe MATRIX.csclientsession* m_pSession;

        /// <summary>
        /// ctor, wraps an existing native session and holds a reference on it
        /// </summary>
        /// <param name="psession">native session, must not be null</param>
        public unsafe ClientSession(MATRIX.csclientsession* psession)
        {
            // Checked before AddRef so a null pointer never reaches the native call.
            if (psession == null)
                throw new ArgumentNullException("psession");
            m_pSession = psession;
            // The caller keeps its own reference, so this wrapper takes one more. ReleaseSession
            // later drops only this one.
            NativeMethods.AddRef((MATRIX.ReferencedObj*)psession);
        }

        /// <summary>
        /// ctor, wraps an existing native session handle and holds a reference on it
        /// </summary>
        /// <param name="existingClientSession">native session handle, must not be zero</param>
        public unsafe ClientSession(IntPtr existingClientSession)
        {
            // Zero is rejected because AddRef would otherwise get a null pointer. The handle must
            // come from a live session, for example another wrapper's Handle. It is cast, not
            // checked.
            if (existingClientSession == IntPtr.Zero)
                throw new ArgumentNullException("existingClientSession");
            void* pSession = existingClientSession.ToPointer();
            m_pSession = (MATRIX.csclientsession*)pSession;
            // Same reference rule as the pointer constructor: one AddRef here, balanced by the one
            // Release in ReleaseSession.
            NativeMethods.AddRef((MATRIX.ReferencedObj*)pSession);
        }

        /// <summary>
        /// ctor
        /// </summary>
        /// <param name="createDefault">true to create the default session, false for a new session</param>
        public unsafe ClientSession(bool createDefault)
        {
            // There is no AddRef on these paths, unlike the wrapping constructors. The single
            // Release in ReleaseSession is the only one this object makes for the created session.
            if (createDefault)
                m_pSession = NativeMethods.CreateDefaultSession();
            else
                m_pSession = NativeMethods.CreateSession();
        }

        /// <summary>
        /// ctor, creates the default session
        /// </summary>
        public unsafe ClientSession()
        {
            // Same as ClientSession(true).
            m_pSession = NativeMethods.CreateDefaultSession();
        }

        /// <summary>
        /// Dispose path: release the session, then stop finalization.
        /// </summary>
        private void DisposeSession()
        {
            ReleaseSession();
            GC.SuppressFinalize(this);
        }

        private unsafe void ReleaseSession()
        {
            // Cleared right after Release, so a second Dispose finds null and does not drop the
            // reference twice.
            MATRIX.csclientsession* pSession = m_pSession;
            if (pSession != null)
            {
                NativeMethods.Release((MATRIX.ReferencedObj*)pSession);
                m_pSession = null;
            }
        }

        /// <summary>
        /// Connect using the defaults of the session
        /// </summary>
        public unsafe void Connect()
        {
            // A released session makes this a silent no-op rather than an error.
            MATRIX.csclientsession* pSession = m_pSession;
            if (pSession != null)
            {
                // Address, user and password are passed as null so the session's own defaults are
                // used. Any status other than Success throws a ClientStatusException carrying that
                // status.
                ClientStatus status = (ClientStatus)NativeMethods.Connect(pSession, null, null, null, default(MATRIX.csclient_security_type), 120000u);
                if (status != ClientStatus.Success)
                    throw new ClientStatusException(status);
            }
        }

        /// <summary>
        /// Connect with the Ex options, the default session passed in is disposed afterwards
        /// </summary>
        public void Connect(string protocolAddress, string userId, string password, SecurityType securityType, bool async, bool retryConnect, bool isNonDirectoryConnection, ClientSession defaultSession)
        {
            // defaultSession is disposed in the finally whether ConnectEx returns or throws, so
            // the caller must not use it after this call. It stays alive for the whole of
            // ConnectEx. NotifyDefaultConnectionOfFailure is not set here and stays false.
            try
            {
                ConnectExInfo info = new ConnectExInfo();
                info.ProtocolAddress = protocolAddress;
                info.Password = password;
                info.UserId = userId;
                info.Security = securityType;
                info.Async = async;
                info.RetryConnect = retryConnect;
                info.NonDirectoryConnection = isNonDirectoryConnection;
                info.DefaultSession = defaultSession;
                ConnectEx(info);
            }
            finally
            {
                if (defaultSession != null)
                    defaultSession.Dispose();
            }
        }

        /// <summary>
        /// Connect with the Ex options
        /// </summary>
        public void Connect(string protocolAddress, string userId, string password, SecurityType securityType, bool async, bool retryConnect, bool isNonDirectoryConnection)
        {
            // Options not passed keep the ConnectExInfo defaults: SecurityType.None, false flags,
            // a null DefaultSession and DirectoryRequestTimeout.Default.
            ConnectExInfo info = new ConnectExInfo();
            info.ProtocolAddress = protocolAddress;
            info.Password = password;
            info.UserId = userId;
            info.Security = securityType;
            info.Async = async;
            info.RetryConnect = retryConnect;
            info.NonDirectoryConnection = isNonDirectoryConnection;
            ConnectEx(info);
        }

        /// <summary>
        /// Connect with the Ex options
        /// </summary>
        public void Connect(string protocolAddress, string userId, string password, SecurityType securityType, bool async, bool retryConnect)
        {
            // NonDirectoryConnection keeps its false default.
            ConnectExInfo info = new ConnectExInfo();
            info.ProtocolAddress = protocolAddress;
            info.Password = password;
            info.UserId = userId;
            info.Security = securityType;
            info.Async = async;
            info.RetryConnect = retryConnect;
            ConnectEx(info);
        }

        /// <summary>
        /// Connect with the Ex options
        /// </summary>
        public void Connect(string protocolAddress, string userId, string password, SecurityType securityType, bool async)
        {
            // RetryConnect and NonDirectoryConnection stay false.
            ConnectExInfo info = new ConnectExInfo();
            info.ProtocolAddress = protocolAddress;
            info.Password = password;
            info.UserId = userId;
            info.Security = securityType;
            info.Async = async;
            ConnectEx(info);
        }

        /// <summary>
        /// Connect with the basic options
        /// </summary>
        public void Connect(string protocolAddress, string userId, string password, SecurityType securityType)
        {
            // The basic overloads go through Connect(ConnectInfo), not ConnectEx, so they cannot
            // set async, retry or default-session options.
            ConnectInfo info = new ConnectInfo();
            info.ProtocolAddress = protocolAddress;
            info.Password = password;
            info.UserId = userId;
            info.Security = securityType;
            Connect(info);
        }

        /// <summary>
        /// Connect with the basic options
        /// </summary>
        public void Connect(string protocolAddress, string userId, string password)
        {
            // Security stays SecurityType.None.
            ConnectInfo info = new ConnectInfo();
            info.ProtocolAddress = protocolAddress;
            info.Password = password;
            info.UserId = userId;
            Connect(info);
        }

        /// <summary>
        /// Send an update to several services and subscriptions
        /// </summary>
        public void SendUpdate(uint[] serviceIds, string[] subscriptions, Blob update, SendFlags flags, int timeOut, Address destinationAddress)
        {
            // Members not set keep the SendUpdateExInfo defaults. Of the multi-target overloads,
            // only this one sets DestinationAddress.
            SendUpdateExInfo info = new SendUpdateExInfo();
            info.ServiceIds = serviceIds;
            info.Subscriptions = subscriptions;
            info.Update = update;
            info.Flags = flags;
            // In the default unchecked context the int is cast without a range check. For example,
            // -1 becomes 4294967295 (uint.MaxValue), and any negative value turns into a large
            // positive one.
            info.Timeout = (uint)timeOut;
            info.DestinationAddress = destinationAddress;
            SendUpdateEx(info);
        }

        /// <summary>
        /// Send an update to several services and subscriptions
        /// </summary>
        public void SendUpdate(uint[] serviceIds, string[] subscriptions, Blob update, SendFlags flags, int timeOut)
        {
            SendUpdateExInfo info = new SendUpdateExInfo();
            info.ServiceIds = serviceIds;
            info.Subscriptions = subscriptions;
            info.Update = update;
            info.Flags = flags;
            info.Timeout = (uint)timeOut;
            SendUpdateEx(info);
        }

        /// <summary>
        /// Send an update to several services and subscriptions
        /// </summary>
        public void SendUpdate(uint[] serviceIds, string[] subscriptions, Blob update, SendFlags flags)
        {
            // Timeout and DestinationAddress stay at the info defaults.
            SendUpdateExInfo info = new SendUpdateExInfo();
            info.ServiceIds = serviceIds;
            info.Subscriptions = subscriptions;
            info.Update = update;
            info.Flags = flags;
            SendUpdateEx(info);
        }

        /// <summary>
        /// Send an update to a service subscription
        /// </summary>
        public void SendUpdate(uint serviceId, string subscription, Blob update, int timeOut, Address destinationAddress)
        {
            // A single service and subscription go through SendUpdateInfo rather than the Ex form.
            SendUpdateInfo info = new SendUpdateInfo();
            info.ServiceId = serviceId;
            info.Subscription = subscription;
            info.Update = update;
            // Same unchecked cast as the multi-target form: a negative timeout becomes a large
            // uint.
            info.TimeOut = (uint)timeOut;
            info.DestinationAddress = destinationAddress;
            SendUpdate(info);
        }

        /// <summary>
        /// Send an update to a service subscription
        /// </summary>
        public void SendUpdate(uint serviceId, string subscription, Blob update, int timeOut)
        {
            SendUpdateInfo info = new SendUpdateInfo();
            info.ServiceId = serviceId;
            info.Subscription = subscription;
            info.Update = update;
            info.TimeOut = (uint)timeOut;
            SendUpdate(info);
        }

        /// <summary>
        /// Send an update to a service subscription
        /// </summary>
        public void SendUpdate(uint serviceId, string subscription, Blob update)
        {
            SendUpdateInfo info = new SendUpdateInfo();
            info.ServiceId = serviceId;
            info.Subscription = subscription;
            info.Update = update;
            SendUpdate(info);
        }

        /// <summary>
        /// Register or unregister a binding, returns the service id in svcIdRet
        /// </summary>
        public void RegisterBinding(string interfaceName, string bindingDescription, bool registerBinding, Blob bindingInfo, int timeout, ref uint svcIdRet, Blob blobRet, uint serviceId, uint registerId)
        {
            // registerId is passed on as the RegisterToken.
            BindingInfo info = new BindingInfo();
            info.InterfaceName = interfaceName;
            info.InterfaceDescription = bindingDescription;
            info.Register = registerBinding;
            info.BindingMetadata = bindingInfo;
            info.Timeout = (uint)timeout;
            info.BindingMetadataRet = blobRet;
            info.ServiceId = serviceId;
            info.RegisterToken = registerId;
            RegisterBinding(info);
            // Read only after RegisterBinding returns. If that call throws, svcIdRet keeps the
            // caller's value.
            svcIdRet = info.ServiceIdRet;
        }

        /// <summary>
        /// Register or unregister a binding, returns the service id in svcIdRet
        /// </summary>
        public void RegisterBinding(string interfaceName, string bindingDescription, bool registerBinding, int timeout, ref uint svcIdRet, Blob blobRet, uint serviceId, uint registerId)
        {
            // Same as the overload above but without BindingMetadata.
            BindingInfo info = new BindingInfo();
            info.InterfaceName = interfaceName;
            info.InterfaceDescription = bindingDescription;
            info.Register = registerBinding;
            info.Timeout = (uint)timeout;
            info.BindingMetadataRet = blobRet;
            info.ServiceId = serviceId;
            info.RegisterToken = registerId;
            RegisterBinding(info);
            svcIdRet = info.ServiceIdRet;
        }

        /// <summary>
        /// Register or unregister a binding
        /// </summary>
        public void RegisterBinding(string interfaceName, string bindingDescription, bool registerBinding, Blob bindingInfo, uint serviceId, uint registerId)
        {
            // No timeout and no returned service id. Use an overload with svcIdRet to read the id
            // back.
            BindingInfo info = new BindingInfo();
            info.InterfaceName = interfaceName;
            info.InterfaceDescription = bindingDescription;
            info.Register = registerBinding;
            info.BindingMetadata = bindingInfo;
            info.ServiceId = serviceId;
            info.RegisterToken = registerId;
            RegisterBinding(info);
        }

        /// <summary>
        /// Register or unregister a binding
        /// </summary>
        public void RegisterBinding(string interfaceName, string bindingDescription, bool registerBinding, uint serviceId)
        {
            // Only interface name, description, direction and service id are set. RegisterToken
            // keeps the info default.
            BindingInfo info = new BindingInfo();
            info.InterfaceName = interfaceName;
            info.InterfaceDescription = bindingDescription;
            info.Register = registerBinding;
            info.ServiceId = serviceId;
            RegisterBinding(info);
        }

        /// <summary>
        /// Set the status of a service
        /// </summary>
        public ClientStatus SetServiceStatus(string serviceName, ServiceStatus serviceStatus, Blob biReason, Address serviceAddress, ServiceRunStatus serviceRunStatus, bool sendModifyMessage, ServiceAttachStatus serviceAttachStatus, uint serviceId)
        {
            ServiceStatusInfo info = new ServiceStatusInfo();
            info.BiReason = biReason;
            info.SendModifyMessage = sendModifyMessage;
            info.ServiceAddress = serviceAddress;
            info.serviceAttachStatus = serviceAttachStatus;
            info.serviceId = serviceId;
            info.ServiceName = serviceName;
            info.serviceRunStatus = serviceRunStatus;
            info.serviceStatus = serviceStatus;
            GC.KeepAlive(biReason);
            return SetServiceStatus(info);
        }

        /// <summary>
        /// Get the status of a service
        /// </summary>
        public ServiceStatus GetServiceStatus(string serviceName, uint serviceId, Address serviceAddress)
        {
            // Only name, id and address identify the service. The status members stay at their
            // defaults for a query.
            ServiceStatusInfo info = new ServiceStatusInfo();
            info.ServiceAddress = serviceAddress;
            info.serviceId = serviceId;
            info.ServiceName = serviceName;
            return GetServiceStatus(info);
        }

        /// <summary>
        /// Get the status of a service
        /// </summary>
        public ServiceStatus GetServiceStatus(string serviceName, uint serviceId)
        {
            ServiceStatusInfo info = new ServiceStatusInfo();
            info.serviceId = serviceId;
            info.ServiceName = serviceName;
            return GetServiceStatus(info);
        }

        /// <summary>
        /// Check whether the router has a subscription present
        /// </summary>
        public bool IsRouterSubscribePresent(uint serviceId, string subscription, Address srcAddress, Address destAddress, bool failIfNoWatchPresent, Address srcAddressRet, Address destAddrRet)
        {
            // The Ret addresses are set on the info next to the inputs. Only this overload sets
            // FailIfNoWatchPresent.
            RouterSubscribePresentInfo info = new RouterSubscribePresentInfo();
            info.ServiceId = serviceId;
            info.Subscription = subscription;
            info.SourceAddress = srcAddress;
            info.DestinationAddress = destAddress;
            info.SourceAddressRet = srcAddressRet;
            info.DestinationAddressRet = destAddrRet;
            info.FailIfNoWatchPresent = failIfNoWatchPresent;
            return IsRouterSubscribePresent(info);
        }

        /// <summary>
        /// Check whether the router has a subscription present
        /// </summary>
        public bool IsRouterSubscribePresent(uint serviceId, string subscription, Address sourceAddress, Address destinationAddress)
        {
            RouterSubscribePresentInfo info = new RouterSubscribePresentInfo();
            info.ServiceId = serviceId;
            info.Subscription = subscription;
            info.SourceAddress = sourceAddress;
            info.DestinationAddress = destinationAddress;
            return IsRouterSubscribePresent(info);
        }

        /// <summary>
        /// Check whether the router has a subscription present
        /// </summary>
        public bool IsRouterSubscribePresent(uint serviceId, string subscription)
        {
            RouterSubscribePresentInfo info = new RouterSubscribePresentInfo();
            info.ServiceId = serviceId;
            info.Subscription = subscription;
            return IsRouterSubscribePresent(info);
        }

        /// <summary>
        /// Disconnect the session
        /// </summary>
        public unsafe void Disconnect()
        {
            // A no-op on a released session. A non-Success status throws.
            MATRIX.csclientsession* pSession = m_pSession;
            if (pSession != null)
            {
                ClientStatus status = (ClientStatus)NativeMethods.Disconnect(pSession);
                if (status != ClientStatus.Success)
                    throw new ClientStatusException(status);
            }
        }

        /// <summary>
        /// Post a user event with its data to the session
        /// </summary>
        public unsafe ClientStatus PostEvent(int eventId, object eventData)
        {
            // Returns a status rather than throwing, unlike Connect and Disconnect, which return
            // silently.
            if (m_pSession == null)
                return ClientStatus.NotInitialized;

            // 8 bytes holds one IntPtr in a 64-bit process. OperatorDelete must be given the same
            // size.
            IntPtr* pEventHandle = (IntPtr*)NativeMethods.OperatorNew(8);
            try
            {
                // If the allocation returned null, no GCHandle is made and a null pointer is
                // posted.
                if (pEventHandle != null)
                    *pEventHandle = GCHandle.ToIntPtr(GCHandle.Alloc(eventData));
            }
            catch
            {
                // Reached only if GCHandle.Alloc throws. The block is freed before the exception
                // propagates.
                NativeMethods.OperatorDelete(pEventHandle, 8);
                throw;
            }

            try
            {
                // The event id is cast to uint unchecked, so -1 becomes 4294967295.
                return (ClientStatus)NativeMethods.PostEvent(m_pSession, (uint)eventId, pEventHandle, 0u, null);
            }
            catch (Exception ex)
            {
                // Exceptions from the native call are wrapped together with the method name. A
                // non-Success status is returned, not thrown.
                throw new ClientMethodCallException("PostEvent", ex);
            }
        }

        /// <summary>
        /// native session handle
        /// </summary>
        public unsafe IntPtr Handle
        {
            get
            {
                // IntPtr.Zero after Dispose. The pointer carries no reference of its own; pass it
                // to ClientSession(IntPtr) to hold one.
                return new IntPtr(m_pSession);
            }
        }

        /// <summary>
        /// release the native session
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // The finalizer path only releases the session. SuppressFinalize belongs to the
            // disposing path.
            if (disposing)
                DisposeSession();
            else
                ReleaseSession();
        }

        /// <summary>
        /// release the native session
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// Basic parameter blob for the connect, to match 0.1.1 SDK interface
        /// <summary>
        /// Basic connection info, declared without tolerance factor, to couple with
        /// standard dll.
        /// </summary>
        public class ConnectInfo
        {
            /// <summary>
            /// Basic options only, consumed by Connect(ConnectInfo). The password is held as a
            /// plain managed string for the object's lifetime.
            /// </summary>
            private string protocolAddress;
            private string userId;
            private string password;
            private SecurityType security;
            private DirectoryRequestTimeout dirReqTimeout;
            /// <summary>
            /// ctor
            /// </summary>
            public ConnectInfo()
            {
                this.protocolAddress = null; //required, must set
                this.userId = null; //required, must set
                this.password = null; //required, must set
                this.security = SecurityType.None; //optional
                this.dirReqTimeout = DirectoryRequestTimeout.Default; //optional
            }
            /// <summary>
            /// connect url
            /// </summary>
            public string ProtocolAddress
            {
                get
                {
                    return this.protocolAddress;
                }
                set
                {
                    this.protocolAddress = value;
                }
            }
            /// <summary>
            /// user name for connection
            /// </summary>
            public string UserId
            {
                get
                {
                    return this.userId;
                }
                set
                {
                    this.userId = value;
                }
            }
            /// <summary>
            /// password for connection (in cleartext too)
            /// </summary>
            public string Password
            {
                get
                {
                    return this.password;
                }
                set
                {
                    this.password = value;
                }
            }
            /// <summary>
            /// Security type.  Currently unsupported
            /// </summary>
            public SecurityType Security
            {
                get
                {
                    return this.security;
                }
                set
                {
                    this.security = value;
                }
            }
            /// <summary>
            /// directory request timeout options
            /// </summary>
            public DirectoryRequestTimeout DirReqTimeout
            {
                get
                {
                    return this.dirReqTimeout;
                }
                set
                {
                    this.dirReqTimeout = value;
                }
            }
        }
        /// new connection info, with tolerance factor and async and retry options added
        /// Denote it as "Ex" structure, to be used in ConnectEx method
        /// <summary>
        /// Ex Connection paramaters, basic connection info plus additions parameters
        /// not supported in standard dll.
        /// </summary>
        public class ConnectExInfo
        {
            /// <summary>
            /// Superset of ConnectInfo, consumed by ConnectEx. Holding a DefaultSession here does
            /// not keep that session open: the Connect overload that fills it disposes it after the
            /// call.
            /// </summary>
            private string protocolAddress;
            private string userId;
            private string priviledgedUserId;
            private string password;
            private SecurityType security;
            private System.Boolean async;
            private System.Boolean retryConnect;
            private System.Boolean isNonDirectoryConnection;
            private System.Boolean notifyDefaultConnectionOfFailure;
            private ClientSession defaultSession;
            private DirectoryRequestTimeout dirReqTimeout;
            /// <summary>
            /// ctor
            /// </summary>
            public ConnectExInfo()
            {
                this.protocolAddress = null; //required, must set
                this.userId = null; //required, must set
                this.priviledgedUserId = null; //not used currently.  leave as null
                this.password = null; //required, must set
                this.security = SecurityType.None; //optional
                this.async = false; //optional
                this.retryConnect = false; //optional
                this.isNonDirectoryConnection = false; //optional
                this.notifyDefaultConnectionOfFailure = false; //optional
                this.defaultSession = null; //optional
                this.dirReqTimeout = DirectoryRequestTimeout.Default; //optional
            }
            /// <summary>
            /// connect url
            /// </summary>
            public string ProtocolAddress
            {
                get
                {
                    return this.protocolAddress;
                }
                set
                {
                    this.protocolAddress = value;
                }
            }
            /// <summary>
            /// user name for connection
            /// </summary>
            public string UserId
            {
                get
                {
                    return this.userId;
                }
                set
                {
                    this.userId = value;
                }
            }
            /// <summary>
            /// priveledged user name.  Reserved, not currently used.
            /// </summary>
            public string PriviledgedUserId
            {
                get
                {
                    return this.priviledgedUserId;
                }
                set
                {
                    this.priviledgedUserId = value;
                }
            }
            /// <summary>
            /// password for connection (in cleartext too)
            /// </summary>
            public string Password
            {
                get
                {
                    return this.password;
                }
                set
                {
                    this.password = value;
                }
            }
            /// <summary>
            /// Security type.  Currently unsupported
            /// </summary>
            public SecurityType Security
            {
                get
                {
                    return this.security;
                }
                set
                {
                    this.security = value;
                }
            }
            /// <summary>
            /// async connection report.   in async mode the ConnectEx immediately returns and then server
            /// sends you an with connect complete status.
            /// </summary>
            public System.Boolean Async
            {
                get
                {
                    return this.async;
                }
                set
                {
                    this.async = value;
                }
            }
            /// <summary>
            /// retry connection.  setting this to true connects so if client is started before server he 
            /// will wait until server comes up.  
            /// </summary>
            public System.Boolean RetryConnect
            {
                get
                {
                    return this.retryConnect;
                }
                set
                {
                    this.retryConnect = value;
                }
            }
            /// <summary>
            /// For applcaitons running on the same host as the Directory Server, if you
            /// are running an additional client off same host you may set this to true so
            /// that the directory does not count it against the # of allowed connections.
            /// </summary>
            public System.Boolean NonDirectoryConnection
            {
                get
                {
                    return this.isNonDirectoryConnection;
                }
                set
                {
                    this.isNonDirectoryConnection = value;
                }
            }
            /// <summary>
            /// for backup standby connections,  to intiate a warm failover, sets this to true
            /// and this connection will be notified if the "master" connection (the default session set) connection is lost
            /// </summary>
            public System.Boolean NotifyDefaultConnectionOfFailure
            {
                get
                {
                    return this.notifyDefaultConnectionOfFailure;
                }
                set
                {
                    this.notifyDefaultConnectionOfFailure = value;
                }
            }
            /// <summary>
            /// refer to above for usage
            /// </summary>
            public ClientSession DefaultSession
            {
                get
                {
                    return this.defaultSession;
                }
                set
                {
                    this.defaultSession = value;
                }
            }
            /// <summary>
            /// directory request timeout options
            /// </summary>
            public DirectoryRequestTimeout DirReqTimeout
            {
                get
                {
                    return this.dirReqTimeout;
                }
                set
                {
                    this.dirReqTimeout = value;
                }
            }
        }




    }

}
