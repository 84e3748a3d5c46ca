/*
 * Turns Client, ClientProxy and ClientSession requests into calls on the native client library.
 * Each method copies its info object into a MATRIX struct or argument list, converts strings with
 * AutoStrArray and pins id arrays with fixed, so every native call stays inside those blocks.
 * Address structs on the stack give NativeMethods.ToNative storage that lives only for the call.
 * The single-subscription SubscribeInfo and SendUpdateInfo forms repackage themselves as Ex infos
 * and delegate. Client methods mostly return the native status as ClientStatus, while
 * ClientSession methods pass it to Check, which throws ClientStatusException on anything but
 * success.
 */
using System;
using System.Runtime.InteropServices;

namespace Matrix
{
    // The info-block calls of Client and ClientSession on the native client library (Module1), and
    // the rest of ClientProxy. A ClientProxy's ClientInterface is the native client (csclient).
    public unsafe partial class Client
    {
        /// <summary>
        /// This is read anew on every use, so each method works with whatever handle the proxy
        /// holds at that moment.
        /// </summary>
        private MATRIX.csclient* NativeClient => (MATRIX.csclient*)this.m_Proxy.Handle;

        /// <summary>Attaches this client to a session: its events and calls go through that session.</summary>
        public void SetClientSession(ClientSession session)
        {
            // A null session throws NullReferenceException at session.Handle before the native
            // call. Any non-Success status becomes a ClientStatusException.
            ClientStatus status = (ClientStatus)Module1.ClientAttachSession(this.NativeClient, (MATRIX.csclientsession*)session.Handle);
            if (status != ClientStatus.Success)
                throw new ClientStatusException(status);
        }

        public ClientStatus Subscribe(SubscribeInfo info)
        {
            // Only the members copied here are set, so SubscribeOnReconnect, SubType, Weight and
            // UserData keep a new SubscribeExInfo's defaults.
            SubscribeExInfo ex = new SubscribeExInfo();
            ex.ServiceIds = new uint[] { info.ServiceId };
            ex.Subscriptions = new string[] { info.Subscription };
            ex.Subscribe = info.Subscribe;
            ex.Timeout = info.Timeout;
            ex.DestinationAddress = info.DestinationAddress;
            return this.SubscribeEx(ex);
        }

        /// <summary>Subscribes (or unsubscribes) each subscription; ServiceIds, when given, holds one id per subscription.</summary>
        public ClientStatus SubscribeEx(SubscribeExInfo info)
        {
            MATRIX._CS_ADDRESS address;
            MATRIX._sub_ex_info native = default(MATRIX._sub_ex_info);
            // Pointers from AutoStrArray and fixed are valid only inside these blocks, which is
            // why the native call and the return sit inside them. A null ServiceIds pins to a null
            // pointer, matching the rule that ids are optional.
            using (AutoStrArray subscriptions = new AutoStrArray(info.Subscriptions))
            fixed (uint* ids = info.ServiceIds)
            {
                native.ServiceIds = ids;
                native.Subscriptions = subscriptions.Handle;
                // Count comes from Subscriptions alone, and only a pointer to the ids is passed.
                // When ServiceIds is given, it must therefore hold at least that many entries.
                native.Count = (uint)info.Subscriptions.Length;
                native.Subscribe = info.Subscribe;
                native.SubscribeOnReconnect = info.SubscribeOnReconnect;
                native.SubType = (int)info.SubType;
                native.Timeout = info.Timeout;
                native.Weight = info.Weight;
                native.UserData = info.UserData;
                native.DestinationAddress = NativeMethods.ToNative(info.DestinationAddress, &address);
                return (ClientStatus)Module1.ClientSubscribeEx(this.NativeClient, &native);
            }
        }

        /// <summary>Whether this client holds the subscription.</summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsSubscribePresent(SubscribePresentInfo info)
        {
            MATRIX._CS_ADDRESS address;
            using (AutoStrArray name = new AutoStrArray(new[] { info.Subscription }))
                return Module1.ClientUnsubscribe(this.NativeClient, info.ServiceId, name.Handle[0], NativeMethods.ToNative(info.DestinationAddress, &address));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsRouterSubscribePresent(RouterSubscribePresentInfo info)
        {
            // srcRet and dstRet are built from the caller's Ret objects and passed to the native
            // call. FromNative then copies them back into those objects, whatever rc is.
            MATRIX._CS_ADDRESS src, dst, srcRet, dstRet;
            bool rc;
            using (AutoStrArray name = new AutoStrArray(new[] { info.Subscription }))
                rc = Module1.ClientSubscribe(this.NativeClient, info.ServiceId, name.Handle[0], NativeMethods.ToNative(info.SourceAddress, &src), NativeMethods.ToNative(info.DestinationAddress, &dst),
                    info.FailIfNoWatchPresent, NativeMethods.ToNative(info.SourceAddressRet, &srcRet), NativeMethods.ToNative(info.DestinationAddressRet, &dstRet));
            NativeMethods.FromNative(&srcRet, info.SourceAddressRet);
            NativeMethods.FromNative(&dstRet, info.DestinationAddressRet);
            return rc;
        }

        public ClientStatus SendUpdate(SendUpdateInfo info)
        {
            // Flags is not set in this form and keeps its default in the Ex info.
            SendUpdateExInfo ex = new SendUpdateExInfo();
            ex.ServiceIds = new uint[] { info.ServiceId };
            ex.Subscriptions = new string[] { info.Subscription };
            ex.Update = info.Update;
            ex.Timeout = info.TimeOut;
            ex.DestinationAddress = info.DestinationAddress;
            return this.SendUpdateEx(ex);
        }

        /// <summary>Publishes the update under each subscription; ServiceIds, when given, holds one id per subscription.</summary>
        public ClientStatus SendUpdateEx(SendUpdateExInfo info)
        {
            MATRIX._CS_ADDRESS address;
            using (AutoStrArray subscriptions = new AutoStrArray(info.Subscriptions))
            fixed (uint* ids = info.ServiceIds)
            {
                // GetBlobInfo yields a raw pointer into the Update blob. GC.KeepAlive after the
                // call keeps that blob from being finalized while the native send is running.
                ClientStatus status = (ClientStatus)Module1.ClientSend(this.NativeClient, ids, subscriptions.Handle, (uint)info.Subscriptions.Length, (MATRIX._BLOB_INFO*)info.Update.GetBlobInfo(),
                    (MATRIX.csclient_send_flags)info.Flags, info.Timeout, NativeMethods.ToNative(info.DestinationAddress, &address));
                GC.KeepAlive(info.Update);
                return status;
            }
        }

        public ClientStatus SetWatchFlags(SetWatchFlagsInfo info)
        {
            MATRIX._CS_ADDRESS address;
            return (ClientStatus)Module1.ClientUnwatch(this.NativeClient, info.ServiceId, (MATRIX.cscl_watch_flag)info.Flags, info.Timeout, NativeMethods.ToNative(info.DestinationAddress, &address));
        }

        public ClientStatus SetWatchFlagsEx(SetWatchFlagsExInfo info)
        {
            MATRIX._CS_ADDRESS address;
            MATRIX._watch_ex_info native;
            // The filter goes through a one-element AutoStrArray so its native string lives until
            // ClientWatchEx returns.
            using (AutoStrArray filter = new AutoStrArray(new[] { info.SubscriptionFilter }))
            {
                native.ServiceId = info.ServiceId;
                native.Flags = (MATRIX.cscl_watch_flag)info.Flags;
                native.Timeout = info.Timeout;
                native.Weight = info.Weight;
                native.SubType = (int)info.SubType;
                native.SubscriptionFilter = filter.Handle[0];
                native.DestinationAddress = NativeMethods.ToNative(info.DestinationAddress, &address);
                return (ClientStatus)Module1.ClientWatchEx(this.NativeClient, &native);
            }
        }

        public WatchFlag GetWatchFlags(GetWatchFlagsInfo info)
        {
            MATRIX._CS_ADDRESS address;
            MATRIX._watch_filter_data filter;
            using (AutoStrArray text = new AutoStrArray(new[] { info.SubFilter }))
            {
                filter.SubFilter = text.Handle[0];
                // The native result is cast straight to WatchFlag rather than to ClientStatus.
                return (WatchFlag)Module1.ClientWatch(this.NativeClient, info.ServiceId, NativeMethods.ToNative(info.DestinationAddress, &address), &filter);
            }
        }

        /// <summary>
        /// Discards the attach details and returns only the status, while the Ret members of info
        /// are still filled.
        /// </summary>
        public ClientStatus AttachService(AttachServiceInfo info)
        {
            MATRIX._csclient_service_attached_status status;
            return this.AttachService(info, &status);
        }

        public ClientServiceAttachedStatus AttachServiceEx(AttachServiceInfo info)
        {
            MATRIX._csclient_service_attached_status status;
            // The returned ClientStatus is dropped. The outcome is read from the status struct and
            // wrapped with the proxy's UseBlobMemoryPressure setting.
            this.AttachService(info, &status);
            return new ClientServiceAttachedStatus(&status, this.m_Proxy.UseBlobMemoryPressure);
        }

        /// <summary>Attaches by where clause when one is given, else by service id; the Ret members are filled from the result.</summary>
        private ClientStatus AttachService(AttachServiceInfo info, MATRIX._csclient_service_attached_status* status)
        {
            // The status struct is zeroed first, so members the native call leaves alone read as 0
            // or null, and the Ret copies below are defined even on failure.
            MATRIX.csclient_status rc;
            *status = default(MATRIX._csclient_service_attached_status);
            // MetaData points at the caller's MetadataRet blob, so the native attach works on that
            // blob directly. GC.KeepAlive below keeps it reachable until then.
            status->MetaData = info.MetadataRet != null ? (MATRIX._BLOB_INFO*)info.MetadataRet.GetBlobInfo() : null;
            if (info.SqlWhereCondition != null)
            {
                // With a where condition, the attach goes by query text and WithClause, which is
                // passed with its length, or 0 when null. LoadBalanced is used only on this path.
                using (AutoStrArray where = new AutoStrArray(new[] { info.SqlWhereCondition }))
                using (AutoStrArray with = new AutoStrArray(info.WithClause))
                    rc = Module1.ClientAttachService(this.NativeClient, where.Handle[0], with.Handle, info.WithClause == null ? 0u : (uint)info.WithClause.Length,
                        info.Timeout, status, info.LoadBalanced, info.AttachToken, info.UseEncryptedProxy);
            }
            else
            {
                rc = Module1.ClientAttachService(this.NativeClient, info.ServiceId, info.Timeout, status, info.AttachToken, info.UseEncryptedProxy);
            }
            // ServiceIdRet, VirtualServiceIdRet and AttachStatus are copied on both paths, success
            // or failure.
            info.ServiceIdRet = status->ServiceId;
            info.VirtualServiceIdRet = status->VirtualServiceId;
            info.AttachStatus = (ServiceAttachStatus)status->ServiceAttachStatus;
            GC.KeepAlive(info.MetadataRet);
            return (ClientStatus)rc;
        }

        public ClientStatus QueryServices(QueryServicesInfo info)
        {
            // Uses the same where/with packing as AttachService, and returns the status without
            // checking it.
            using (AutoStrArray where = new AutoStrArray(new[] { info.SqlWhereCondition }))
            using (AutoStrArray with = new AutoStrArray(info.WithClause))
                return (ClientStatus)Module1.ClientQueryEx(this.NativeClient, where.Handle[0], with.Handle, info.WithClause == null ? 0u : (uint)info.WithClause.Length,
                    info.MaxRecords, info.QueryToken, info.Timeout);
        }

        protected internal virtual void OnUpdate(ClientUpdate update)
        {
            // Copying the delegate to a local first means a handler removed on another thread
            // between the null check and the call cannot cause a NullReferenceException.
            ClientUpdateHandler handler = this.m_onupdateEvent;
            if (handler != null)
            {
                handler(this, update);
            }
        }

        protected internal virtual void OnClientRequest(ClientUpdate update)
        {
            // Same local-copy pattern, for client requests.
            ClientServiceRequestHandler handler = this.m_onclientrequestupdateEvent;
            if (handler != null)
            {
                handler(this, update);
            }
        }

        protected internal virtual void OnServiceResponse(ClientUpdate update)
        {
            ClientServiceResponseHandler handler = this.m_onserviceresponseupdateEvent;
            if (handler != null)
            {
                handler(this, update);
            }
        }
    }

    internal unsafe partial class ClientProxy
    {
        /// <summary>True while the native client is attached to a connected session.</summary>
        public bool IsConnected()
        {
            MATRIX.csclientsession* session = null;
            // Short-circuits: with no interface it returns false without any native call. A failed
            // session lookup or a null session also gives false before SessionIsConnected is
            // asked.
            return m_Interface != null && Module1.ClientGetSession((MATRIX.csclient*)m_Interface, &session) == MATRIX.csclient_status.csclient_success
                && session != null && Module1.SessionIsConnected(session);
        }

        private void ReleaseInterface()
        {
            ClientInterface* ci = m_Interface;
            if (ci != null)
            {
                // m_Interface is cleared before deletion, so a repeated call finds null and
                // deletes nothing. The 1000000 passed to GC.RemoveMemoryPressure has to equal what
                // was added for this interface.
                m_Interface = null;
                MATRIX64.delete_ClientInterface(ci);
                GC.RemoveMemoryPressure(1000000);
            }
        }
    }

    public unsafe partial class ClientSession
    {
        ~ClientSession()
        {
            Dispose(false);
        }

        /// <summary>When set, a dropped connection is made again, with its subscriptions, and Reconnect is raised.</summary>
        public bool AutoReconnect
        {
            set
            {
                // The property is write-only. Without a native session the value is dropped
                // silently, and a failing native set throws through Check.
                if (m_pSession != null)
                    Check(Module1.SessionSetAutoReconnect(m_pSession, value));
            }
        }

        private static void Check(MATRIX.csclient_status status)
        {
            if (status != MATRIX.csclient_status.csclient_success)
                throw new ClientStatusException((ClientStatus)status);
        }

        public void Connect(ConnectInfo info)
        {
            MATRIX.csclientsession* pSession = m_pSession;
            // With no native session, Connect is a silent no-op. Otherwise the three strings share
            // one AutoStrArray and are read back by position, Handle[0] to Handle[2] in the order
            // of the array.
            if (pSession == null)
                return;
            // 120000 ms is the default directory request timeout, as in Connect().
            using (AutoStrArray text = new AutoStrArray(new[] { info.ProtocolAddress, info.UserId, info.Password }))
                Check(NativeMethods.Connect(pSession, text.Handle[0], text.Handle[1], text.Handle[2], (MATRIX.csclient_security_type)info.Security, 120000u));
        }

        public void ConnectEx(ConnectExInfo info)
        {
            MATRIX.csclientsession* pSession = m_pSession;
            if (pSession == null)
                return;
            MATRIX._CS_CONNECT_EX native;
            // Positions matter: PriviledgedUserId is element 2 and Password element 3, matching
            // the Handle indices below.
            using (AutoStrArray text = new AutoStrArray(new[] { info.ProtocolAddress, info.UserId, info.PriviledgedUserId, info.Password }))
            {
                native.ProtocolAddress = text.Handle[0];
                native.UserId = text.Handle[1];
                native.PriviledgedUserId = text.Handle[2];
                native.Password = text.Handle[3];
                native.Security = (MATRIX.csclient_security_type)info.Security;
                native.Async = info.Async;
                native.RetryConnect = info.RetryConnect;
                native.NonDirectoryConnection = info.NonDirectoryConnection;
                native.NotifyDefaultConnectionOfFailure = info.NotifyDefaultConnectionOfFailure;
                // A DefaultSession is passed by its native handle, and its absence as a null
                // pointer.
                native.DefaultSession = info.DefaultSession != null ? (MATRIX.csclientsession*)info.DefaultSession.Handle : null;
                native.DirReqTimeout = (uint)info.DirReqTimeout;
                Check(Module1.SessionConnectEx(pSession, &native));
            }
        }

        public void SendUpdate(SendUpdateInfo info)
        {
            // Unlike Client.SendUpdate, this form returns nothing and reports failure by throwing
            // from Check in SendUpdateEx.
            SendUpdateExInfo ex = new SendUpdateExInfo();
            ex.ServiceIds = new uint[] { info.ServiceId };
            ex.Subscriptions = new string[] { info.Subscription };
            ex.Update = info.Update;
            ex.Timeout = info.TimeOut;
            ex.DestinationAddress = info.DestinationAddress;
            this.SendUpdateEx(ex);
        }

        /// <summary>Publishes the update under each subscription; ServiceIds, when given, holds one id per subscription.</summary>
        public void SendUpdateEx(SendUpdateExInfo info)
        {
            MATRIX._CS_ADDRESS address;
            using (AutoStrArray subscriptions = new AutoStrArray(info.Subscriptions))
            fixed (uint* ids = info.ServiceIds)
                Check(Module1.SessionSend(m_pSession, ids, subscriptions.Handle, (uint)info.Subscriptions.Length, (MATRIX._BLOB_INFO*)info.Update.GetBlobInfo(),
                    (MATRIX.csclient_send_flags)info.Flags, info.Timeout, NativeMethods.ToNative(info.DestinationAddress, &address)));
            // The blob is kept alive until after SessionSend returns, since only a raw pointer to
            // it was passed.
            GC.KeepAlive(info.Update);
        }

        public void RegisterBinding(BindingInfo info)
        {
            MATRIX._BINDING_INFO native;
            using (AutoStrArray text = new AutoStrArray(new[] { info.InterfaceName, info.InterfaceDescription }))
            {
                native.InterfaceName = text.Handle[0];
                native.InterfaceDescription = text.Handle[1];
                native.ServiceId = info.ServiceId;
                // ServiceIdRet is zeroed for the call and copied to info only after Check passes.
                // On failure, info.ServiceIdRet keeps its old value.
                native.ServiceIdRet = 0;
                native.Timeout = info.Timeout;
                native.RegisterToken = info.RegisterToken;
                native.Register = info.Register;
                native.Attach = info.Attach;
                native.RunStatus = (int)info.RunStatus;
                native.BindingMetadata = info.BindingMetadata != null ? (MATRIX._BLOB_INFO*)info.BindingMetadata.GetBlobInfo() : null;
                native.BindingMetadataRet = info.BindingMetadataRet != null ? (MATRIX._BLOB_INFO*)info.BindingMetadataRet.GetBlobInfo() : null;
                Check(Module1.SessionBind(m_pSession, &native));
                info.ServiceIdRet = native.ServiceIdRet;
            }
            // Keeps info reachable until the native bind is done, and through it the metadata
            // blobs whose raw pointers were passed.
            GC.KeepAlive(info);
        }

        public ClientStatus SetServiceStatus(ServiceStatusInfo info)
        {
            MATRIX._CS_ADDRESS address;
            MATRIX._SERVICE_STATUS_INFO native;
            using (AutoStrArray name = new AutoStrArray(new[] { info.ServiceName }))
            {
                native.ServiceName = name.Handle[0];
                native.ServiceId = info.serviceId;
                native.Status = (MATRIX.csclient_service_status)info.serviceStatus;
                native.RunStatus = (int)info.serviceRunStatus;
                native.AttachStatus = (int)info.serviceAttachStatus;
                native.SendModifyMessage = info.SendModifyMessage;
                native.ServiceAddress = NativeMethods.ToNative(info.ServiceAddress, &address);
                native.Reason = info.BiReason != null ? (MATRIX._BLOB_INFO*)info.BiReason.GetBlobInfo() : null;
                // Unlike most session methods, this one returns the status to the caller instead
                // of passing it to Check.
                ClientStatus status = (ClientStatus)Module1.SessionQueryServiceStatus(m_pSession, &native);
                GC.KeepAlive(info.BiReason);
                return status;
            }
        }

        public ServiceStatus GetServiceStatus(ServiceStatusInfo info)
        {
            MATRIX._CS_ADDRESS address;
            MATRIX.csclient_service_status status;
            using (AutoStrArray name = new AutoStrArray(new[] { info.ServiceName }))
                Check(Module1.SessionGetServiceStatus(m_pSession, name.Handle[0], info.serviceId, &status, NativeMethods.ToNative(info.ServiceAddress, &address)));
            // status is only read after Check has let success through.
            return (ServiceStatus)status;
        }

        public bool IsRouterSubscribePresent(RouterSubscribePresentInfo info)
        {
            // Uses the same address handling as Client.IsRouterSubscribePresent, but through the
            // session pointer. The Ret addresses are copied back with FromNative whatever rc is.
            MATRIX._CS_ADDRESS src, dst, srcRet, dstRet;
            bool rc;
            using (AutoStrArray name = new AutoStrArray(new[] { info.Subscription }))
                rc = Module1.SessionSubscribe(m_pSession, info.ServiceId, name.Handle[0], NativeMethods.ToNative(info.SourceAddress, &src), NativeMethods.ToNative(info.DestinationAddress, &dst),
                    info.FailIfNoWatchPresent, NativeMethods.ToNative(info.SourceAddressRet, &srcRet), NativeMethods.ToNative(info.DestinationAddressRet, &dstRet));
            NativeMethods.FromNative(&srcRet, info.SourceAddressRet);
            NativeMethods.FromNative(&dstRet, info.DestinationAddressRet);
            return rc;
        }
    }
}
