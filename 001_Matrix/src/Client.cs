/*
 * Wraps a ClientProxy in a public client that offers subscribe, send-update, watch-flag,
 * attach-service and query calls, along with a set of events. Each convenience overload packs its
 * arguments into an info object and forwards it to an info-taking method of the same class, which
 * does the real work. Every constructor goes through InternalInit, which creates the proxy and
 * registers for AppDomain unload. Dispose or domain unload disposes the proxy and clears m_Proxy;
 * after that the status properties report false or null. Each event keeps its handlers in its own
 * delegate field, changed under a lock and invoked through a raise_ or virtual On method that
 * reads the field once and skips the call when no handler is attached.
 */
namespace Matrix
{
    using Matrix;
    using System;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Threading;

    public partial class Client : IDisposable
    {
        /// <summary>
        /// The client's only link to the proxy. InternalInit sets it, and ReleaseProxy or
        /// OnAppDomainUnload sets it back to null, so every reader copies it to a local and checks
        /// for null before use.
        /// </summary>
        private ClientProxy m_Proxy;
        /// <summary>
        /// Each delegate field from here on backs one public event below. It holds all attached
        /// handlers as one combined delegate, or null when none is attached.
        /// </summary>
        private ClientErrorHandler m_onerrorEvent;
        private ClientUpdateHandler m_onupdateEvent;
        private ClientServiceRequestHandler m_onclientrequestupdateEvent;
        private ClientServiceResponseHandler m_onserviceresponseupdateEvent;
        private ClientEventHandler m_onconnectEvent;
        private ClientEventHandler m_onreconnectEvent;
        private ClientDisconnectHandler m_ondisconnectEvent;
        private ClientWatchServiceHandler m_onwatchserviceEvent;
        private ClientWatchSubscriptionHandler m_onwatchsubscriptionEvent;
        private ClientSubscribeStatusHandler m_onsubscribestatusEvent;
        private ClientRecvQueueEmptyHandler m_onrecvqueueemptyEvent;
        private ClientAttachedServiceStatusHandler m_onattachedservicestatusEvent;
        private ClientRegisterStatusHandler m_onregisterstatusEvent;
        private ClientQueryCompleteHandler m_onquerycompleteEvent;
        private ClientWatchDownloadCompleteHandler m_onwatchdownloadcompleteEvent;
        private ClientSubscribeHandler m_onsubscribeEvent;
        private UserPostedEventHandler m_onuserpostedeventEvent;
        private ClientOnPasswordExpireHandler m_onpasswordexpireEvent;
        private ClientOnPasswordChangeHandler m_onpasswordchangeEvent;
        private ClientOnValidateSSLCertificateHandler m_onvalidatesslcertificateEvent;

        /// <summary>
        /// Shared by all three constructors. A null init gives a proxy with no sync context and
        /// both flags false, the same values a default InitInfo carries, but the session step is
        /// skipped.
        /// </summary>
        private void InternalInit(InitInfo init)
        {
            if (init != null)
            {
                // The sync context and the two flags are handed to the proxy here. The
                // SyncContext, Synchronized and SyncRequired properties later read the context
                // back from the proxy, because init itself is not kept.
                this.m_Proxy = new ClientProxy(this, init.SyncContext, init.ReleaseEventArgs, init.UseBlobMemoryPressure);
                // The session is applied only after m_Proxy is assigned, so SetClientSession runs
                // with the proxy already in place. A null Session leaves the client without one.
                if (init.Session != null)
                {
                    this.SetClientSession(init.Session);
                }
            }
            else
            {
                this.m_Proxy = new ClientProxy(this, null, false, false);
            }
            // Registered once per constructed client, so OnAppDomainUnload can dispose the proxy
            // if the domain is unloaded before Dispose is called. The event keeps a reference to
            // this client for as long as the registration lasts.
            AppDomain.CurrentDomain.DomainUnload += new EventHandler(this.OnAppDomainUnload);
        }

        /// <summary>
        /// init may be null, which takes the default-proxy branch in InternalInit rather than
        /// throwing.
        /// </summary>
        public Client(InitInfo init)
        {
            this.InternalInit(init);
        }

        /// <summary>
        /// Only SyncContext is set. ReleaseEventArgs and UseBlobMemoryPressure keep their false
        /// defaults and no session is applied, so passing null gives the same proxy settings as the
        /// parameterless constructor.
        /// </summary>
        public Client(SynchronizationContext syncContext)
        {
            InitInfo init = new InitInfo();
            init.SyncContext = syncContext;
            this.InternalInit(init);
        }

        /// <summary>
        /// A fresh InitInfo gives the proxy a null sync context and both flags false, with no
        /// session.
        /// </summary>
        public Client()
        {
            InitInfo init = new InitInfo();
            this.InternalInit(init);
        }

        /// <summary>
        /// Safe to call more than once: the second call finds null and does nothing.
        /// </summary>
        private void ReleaseProxy()
        {
            // Reading the field once means the null check and Dispose act on the same proxy
            // object.
            ClientProxy proxy = this.m_Proxy;
            if (null != proxy)
            {
                proxy.Dispose();
                // Clearing the field after Dispose makes IsConnected, SyncContext, Synchronized
                // and SyncRequired fall back to false or null instead of touching a disposed
                // proxy.
                this.m_Proxy = null;
            }
        }

        /// <summary>
        /// The single-service Subscribe and Unsubscribe overloads all build a SubscribeInfo and
        /// differ only in which fields they set; unset fields keep their SubscribeInfo defaults.
        /// This one forces Subscribe to true and sends to the given address.
        /// </summary>
        public ClientStatus Subscribe(uint serviceId, string topic, Address address)
        {
            SubscribeInfo info = new SubscribeInfo();
            info.ServiceId = serviceId;
            info.Subscription = topic;
            info.Subscribe = true;
            info.DestinationAddress = address;
            return this.Subscribe(info);
        }

        /// <summary>
        /// Same as the overload above but with no destination address, so DestinationAddress keeps
        /// its default.
        /// </summary>
        public ClientStatus Subscribe(uint serviceId, string topic)
        {
            SubscribeInfo info = new SubscribeInfo();
            info.ServiceId = serviceId;
            info.Subscription = topic;
            info.Subscribe = true;
            return this.Subscribe(info);
        }

        /// <summary>
        /// Despite its name, this overload builds a SubscribeExInfo and goes through SubscribeEx,
        /// so one call can cover several service ids and subscriptions. Weight and SupplyUserName
        /// keep their defaults of uint.MaxValue and false, and SubscribeCB stays null.
        /// </summary>
        public ClientStatus Subscribe(uint[] serviceIds, string[] subscriptions, [MarshalAs(UnmanagedType.U1)] bool bSubscribe, SubscriptionType subType, int timeOut, Address destinationAddress, [MarshalAs(UnmanagedType.U1)] bool resubscribeOnReconnect, ulong userData)
        {
            SubscribeExInfo info = new SubscribeExInfo();
            info.ServiceIds = serviceIds;
            info.Subscriptions = subscriptions;
            info.Subscribe = bSubscribe;
            info.DestinationAddress = destinationAddress;
            info.SubscribeOnReconnect = resubscribeOnReconnect;
            info.SubType = subType;
            // The int timeout is cast to uint without a check. For example, -1 becomes 4294967295
            // (uint.MaxValue), and any negative value becomes a very large timeout.
            info.Timeout = (uint)timeOut;
            info.UserData = userData;
            return this.SubscribeEx(info);
        }

        /// <summary>
        /// Here bSubscribe chooses between subscribing and unsubscribing, unlike the two overloads
        /// above, which force true.
        /// </summary>
        public ClientStatus Subscribe(uint serviceId, string subscription, [MarshalAs(UnmanagedType.U1)] bool bSubscribe, int timeOut, Address destinationAddress)
        {
            SubscribeInfo info = new SubscribeInfo();
            info.ServiceId = serviceId;
            info.Subscription = subscription;
            info.Subscribe = bSubscribe;
            // Same unchecked int-to-uint cast as the multi-id overload.
            info.Timeout = (uint)timeOut;
            info.DestinationAddress = destinationAddress;
            return this.Subscribe(info);
        }

        /// <summary>
        /// Like the previous overload without a timeout or destination, so both keep their
        /// SubscribeInfo defaults.
        /// </summary>
        public ClientStatus Subscribe(uint serviceId, string subscription, [MarshalAs(UnmanagedType.U1)] bool bSubscribe)
        {
            SubscribeInfo info = new SubscribeInfo();
            info.ServiceId = serviceId;
            info.Subscription = subscription;
            info.Subscribe = bSubscribe;
            return this.Subscribe(info);
        }

        /// <summary>
        /// The same as the multi-id Subscribe overload except that subscribeCB is stored in
        /// SubscribeCB. Both set the same eight other fields and call SubscribeEx.
        /// </summary>
        public ClientStatus SubscribeEx(uint[] serviceIds, string[] subscriptions, [MarshalAs(UnmanagedType.U1)] bool bSubscribe, SubscriptionType subType, int timeOut, Address destinationAddress, [MarshalAs(UnmanagedType.U1)] bool resubscribeOnReconnect, ulong userData, ClientUpdateHandler subscribeCB)
        {
            SubscribeExInfo info = new SubscribeExInfo();
            info.ServiceIds = serviceIds;
            info.Subscriptions = subscriptions;
            info.Subscribe = bSubscribe;
            info.DestinationAddress = destinationAddress;
            info.SubscribeCB = subscribeCB;
            info.SubscribeOnReconnect = resubscribeOnReconnect;
            info.SubType = subType;
            info.Timeout = (uint)timeOut;
            info.UserData = userData;
            return this.SubscribeEx(info);
        }

        /// <summary>
        /// Each presence check wraps its arguments in a SubscribePresentInfo or
        /// RouterSubscribePresentInfo and returns what the info-taking overload returns. U1
        /// marshalling makes the returned bool a single byte.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsSubscribePresent(uint serviceId, string subscription, Address destinationAddress)
        {
            SubscribePresentInfo info = new SubscribePresentInfo();
            info.ServiceId = serviceId;
            info.Subscription = subscription;
            info.DestinationAddress = destinationAddress;
            return this.IsSubscribePresent(info);
        }

        /// <summary>
        /// Destination is left at the SubscribePresentInfo default.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsSubscribePresent(uint serviceId, string subscription)
        {
            SubscribePresentInfo info = new SubscribePresentInfo();
            info.ServiceId = serviceId;
            info.Subscription = subscription;
            return this.IsSubscribePresent(info);
        }

        /// <summary>
        /// srcAddressRet and destAddrRet are only stored on the info as SourceAddressRet and
        /// DestinationAddressRet. Nothing is copied back into caller variables here, unlike the ref
        /// parameters of the AttachService overloads.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsRouterSubscribePresent(uint serviceId, string subscription, Address srcAddress, Address destAddress, [MarshalAs(UnmanagedType.U1)] bool failIfNoWatchPresent, Address srcAddressRet, Address destAddrRet)
        {
            RouterSubscribePresentInfo info = new RouterSubscribePresentInfo();
            info.ServiceId = serviceId;
            info.Subscription = subscription;
            info.SourceAddress = srcAddress;
            info.DestinationAddress = destAddress;
            info.SourceAddressRet = srcAddressRet;
            info.DestinationAddressRet = destAddrRet;
            info.FailIfNoWatchPresent = failIfNoWatchPresent;
            return this.IsRouterSubscribePresent(info);
        }

        /// <summary>
        /// FailIfNoWatchPresent and both return addresses stay at their RouterSubscribePresentInfo
        /// defaults.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsRouterSubscribePresent(uint serviceId, string subscription, Address sourceAddress, Address destinationAddress)
        {
            RouterSubscribePresentInfo info = new RouterSubscribePresentInfo();
            info.ServiceId = serviceId;
            info.Subscription = subscription;
            info.SourceAddress = sourceAddress;
            info.DestinationAddress = destinationAddress;
            return this.IsRouterSubscribePresent(info);
        }

        /// <summary>
        /// Only service id and subscription are set; both addresses stay at their defaults.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsRouterSubscribePresent(uint serviceId, string subscription)
        {
            RouterSubscribePresentInfo info = new RouterSubscribePresentInfo();
            info.ServiceId = serviceId;
            info.Subscription = subscription;
            return this.IsRouterSubscribePresent(info);
        }

        /// <summary>
        /// All four multi-id SendUpdate overloads fill a SendUpdateExInfo and call SendUpdateEx.
        /// Each shorter overload drops the destination, then the timeout, then the flags, and those
        /// fields keep their info defaults.
        /// </summary>
        public ClientStatus SendUpdate(uint[] serviceIds, string[] subscriptions, Blob update, SendFlags flags, int timeOut, Address destinationAddress)
        {
            SendUpdateExInfo info = new SendUpdateExInfo();
            info.ServiceIds = serviceIds;
            info.Subscriptions = subscriptions;
            info.Update = update;
            info.Flags = flags;
            // Unchecked cast, so a negative timeOut wraps to a large uint, for example -1 to
            // 4294967295.
            info.Timeout = (uint)timeOut;
            info.DestinationAddress = destinationAddress;
            return this.SendUpdateEx(info);
        }

        /// <summary>
        /// No destination address is set.
        /// </summary>
        public ClientStatus SendUpdate(uint[] serviceIds, string[] subscriptions, Blob update, SendFlags flags, int timeOut)
        {
            SendUpdateExInfo info = new SendUpdateExInfo();
            info.ServiceIds = serviceIds;
            info.Subscriptions = subscriptions;
            info.Update = update;
            info.Flags = flags;
            info.Timeout = (uint)timeOut;
            return this.SendUpdateEx(info);
        }

        /// <summary>
        /// Timeout keeps the SendUpdateExInfo default.
        /// </summary>
        public ClientStatus SendUpdate(uint[] serviceIds, string[] subscriptions, Blob update, SendFlags flags)
        {
            SendUpdateExInfo info = new SendUpdateExInfo();
            info.ServiceIds = serviceIds;
            info.Subscriptions = subscriptions;
            info.Update = update;
            info.Flags = flags;
            return this.SendUpdateEx(info);
        }

        /// <summary>
        /// Only ids, subscriptions and the update blob are set.
        /// </summary>
        public ClientStatus SendUpdate(uint[] serviceIds, string[] subscriptions, Blob update)
        {
            SendUpdateExInfo info = new SendUpdateExInfo();
            info.ServiceIds = serviceIds;
            info.Subscriptions = subscriptions;
            info.Update = update;
            return this.SendUpdateEx(info);
        }

        /// <summary>
        /// The single-id overloads use SendUpdateInfo and SendUpdate(info) instead of the Ex path.
        /// On this info the timeout property is spelled TimeOut.
        /// </summary>
        public ClientStatus SendUpdate(uint serviceId, string subscription, Blob update, int timeOut, Address destinationAddress)
        {
            SendUpdateInfo info = new SendUpdateInfo();
            info.ServiceId = serviceId;
            info.Subscription = subscription;
            info.Update = update;
            // The same unchecked cast applies: a negative timeOut wraps to a large uint.
            info.TimeOut = (uint)timeOut;
            info.DestinationAddress = destinationAddress;
            return this.SendUpdate(info);
        }

        public ClientStatus SendUpdate(uint serviceId, string subscription, Blob update, int timeOut)
        {
            SendUpdateInfo info = new SendUpdateInfo();
            info.ServiceId = serviceId;
            info.Subscription = subscription;
            info.Update = update;
            info.TimeOut = (uint)timeOut;
            return this.SendUpdate(info);
        }

        /// <summary>
        /// Timeout and destination keep their SendUpdateInfo defaults.
        /// </summary>
        public ClientStatus SendUpdate(uint serviceId, string subscription, Blob update)
        {
            SendUpdateInfo info = new SendUpdateInfo();
            info.ServiceId = serviceId;
            info.Subscription = subscription;
            info.Update = update;
            return this.SendUpdate(info);
        }

        /// <summary>
        /// Only this overload sets a subscription filter, subscription type and weight, so only it
        /// uses SetWatchFlagsExInfo and SetWatchFlagsEx. The three shorter overloads use
        /// SetWatchFlagsInfo.
        /// </summary>
        public ClientStatus SetWatchFlags(uint serviceId, WatchFlag flags, int timeOut, Address destinationAddress, string subFilter, SubscriptionType subType, int weight)
        {
            SetWatchFlagsExInfo info = new SetWatchFlagsExInfo();
            info.ServiceId = serviceId;
            info.Flags = flags;
            info.Timeout = (uint)timeOut;
            info.DestinationAddress = destinationAddress;
            info.SubscriptionFilter = subFilter;
            info.SubType = subType;
            // weight goes through the same unchecked int-to-uint cast. For example, -1 becomes
            // uint.MaxValue, which is also SubscribeExInfo's default weight.
            info.Weight = (uint)weight;
            return this.SetWatchFlagsEx(info);
        }

        /// <summary>
        /// No filter, type or weight is set, so the plain SetWatchFlags(info) path is used.
        /// </summary>
        public ClientStatus SetWatchFlags(uint serviceId, WatchFlag flags, int timeOut, Address destinationAddress)
        {
            SetWatchFlagsInfo info = new SetWatchFlagsInfo();
            info.ServiceId = serviceId;
            info.Flags = flags;
            info.Timeout = (uint)timeOut;
            info.DestinationAddress = destinationAddress;
            return this.SetWatchFlags(info);
        }

        public ClientStatus SetWatchFlags(uint serviceId, WatchFlag flags, int timeOut)
        {
            SetWatchFlagsInfo info = new SetWatchFlagsInfo();
            info.ServiceId = serviceId;
            info.Flags = flags;
            info.Timeout = (uint)timeOut;
            return this.SetWatchFlags(info);
        }

        /// <summary>
        /// Timeout and destination keep their SetWatchFlagsInfo defaults.
        /// </summary>
        public ClientStatus SetWatchFlags(uint serviceId, WatchFlag flags)
        {
            SetWatchFlagsInfo info = new SetWatchFlagsInfo();
            info.ServiceId = serviceId;
            info.Flags = flags;
            return this.SetWatchFlags(info);
        }

        /// <summary>
        /// Each GetWatchFlags overload returns the flags read by GetWatchFlags(info). The shorter
        /// ones leave the filter and then the destination at their defaults.
        /// </summary>
        public WatchFlag GetWatchFlags(uint serviceId, Address destinationAddress, string subFilter)
        {
            GetWatchFlagsInfo info = new GetWatchFlagsInfo();
            info.ServiceId = serviceId;
            info.DestinationAddress = destinationAddress;
            info.SubFilter = subFilter;
            return this.GetWatchFlags(info);
        }

        public WatchFlag GetWatchFlags(uint serviceId, Address destinationAddress)
        {
            GetWatchFlagsInfo info = new GetWatchFlagsInfo();
            info.ServiceId = serviceId;
            info.DestinationAddress = destinationAddress;
            return this.GetWatchFlags(info);
        }

        /// <summary>
        /// This is the same id-only form that StartSubscriptionWatch and StopSubscriptionWatch
        /// build for their read step.
        /// </summary>
        public WatchFlag GetWatchFlags(uint serviceId)
        {
            GetWatchFlagsInfo info = new GetWatchFlagsInfo();
            info.ServiceId = serviceId;
            return this.GetWatchFlags(info);
        }

        /// <summary>
        /// The four overloads that return ClientServiceAttachedStatus go through AttachServiceEx,
        /// and the four that return ClientStatus go through AttachService(info). This pair selects
        /// services by a where clause, an optional with clause and a load-balance flag rather than
        /// by service id.
        /// </summary>
        public ClientServiceAttachedStatus AttachService(string whereClause, string[] withClause, uint timeout, [MarshalAs(UnmanagedType.U1)] bool isLoadBalanced, ulong attachToken)
        {
            AttachServiceInfo info = new AttachServiceInfo();
            info.SqlWhereCondition = whereClause;
            info.WithClause = withClause;
            info.LoadBalanced = isLoadBalanced;
            info.Timeout = timeout;
            info.AttachToken = attachToken;
            return this.AttachServiceEx(info);
        }

        /// <summary>
        /// Same as above without an attach token, so AttachToken keeps its default.
        /// </summary>
        public ClientServiceAttachedStatus AttachService(string whereClause, string[] withClause, uint timeout, [MarshalAs(UnmanagedType.U1)] bool isLoadBalanced)
        {
            AttachServiceInfo info = new AttachServiceInfo();
            info.SqlWhereCondition = whereClause;
            info.WithClause = withClause;
            info.LoadBalanced = isLoadBalanced;
            info.Timeout = timeout;
            return this.AttachServiceEx(info);
        }

        /// <summary>
        /// Id-based attach with a token; no where clause or load-balance flag is set.
        /// </summary>
        public ClientServiceAttachedStatus AttachService(uint serviceId, uint timeout, ulong attachToken)
        {
            AttachServiceInfo info = new AttachServiceInfo();
            info.ServiceId = serviceId;
            info.Timeout = timeout;
            info.AttachToken = attachToken;
            return this.AttachServiceEx(info);
        }

        public ClientServiceAttachedStatus AttachService(uint serviceId, uint timeout)
        {
            AttachServiceInfo info = new AttachServiceInfo();
            info.ServiceId = serviceId;
            info.Timeout = timeout;
            return this.AttachServiceEx(info);
        }

        /// <summary>
        /// blobRet is attached as MetadataRet before the call. svcIdRet is read from
        /// info.ServiceIdRet only after AttachService returns, and it is assigned whatever status
        /// comes back.
        /// </summary>
        public ClientStatus AttachService(uint serviceId, uint timeout, ref uint svcIdRet, Blob blobRet)
        {
            AttachServiceInfo info = new AttachServiceInfo();
            info.ServiceId = serviceId;
            info.Timeout = timeout;
            info.MetadataRet = blobRet;
            ClientStatus status = this.AttachService(info);
            svcIdRet = info.ServiceIdRet;
            return status;
        }

        /// <summary>
        /// No timeout is set, so Timeout keeps the AttachServiceInfo default; no values are
        /// returned through parameters.
        /// </summary>
        public ClientStatus AttachService(uint serviceId, ulong attachToken)
        {
            AttachServiceInfo info = new AttachServiceInfo();
            info.ServiceId = serviceId;
            info.AttachToken = attachToken;
            return this.AttachService(info);
        }

        /// <summary>
        /// Clause-based form of the ref overload. Both svcIdRet and virtSvcIdRet are assigned from
        /// the info after the call, regardless of the status returned.
        /// </summary>
        public ClientStatus AttachService(string clause, uint timeout, ref uint svcIdRet, Blob blobRet, [MarshalAs(UnmanagedType.U1)] bool loadBalance, ref uint virtSvcIdRet)
        {
            AttachServiceInfo info = new AttachServiceInfo();
            info.SqlWhereCondition = clause;
            info.Timeout = timeout;
            info.MetadataRet = blobRet;
            info.LoadBalanced = loadBalance;
            ClientStatus status = this.AttachService(info);
            svcIdRet = info.ServiceIdRet;
            virtSvcIdRet = info.VirtualServiceIdRet;
            return status;
        }

        /// <summary>
        /// Clause plus token, with no timeout, metadata blob or returned ids.
        /// </summary>
        public ClientStatus AttachService(string clause, ulong attachToken)
        {
            AttachServiceInfo info = new AttachServiceInfo();
            info.SqlWhereCondition = clause;
            info.AttachToken = attachToken;
            return this.AttachService(info);
        }

        /// <summary>
        /// Unsubscribe is Subscribe with the flag forced to false, sent through the same
        /// Subscribe(SubscribeInfo) method as the subscribe overloads.
        /// </summary>
        public ClientStatus Unsubscribe(uint serviceId, string topic, Address address)
        {
            SubscribeInfo info = new SubscribeInfo();
            info.ServiceId = serviceId;
            info.Subscription = topic;
            info.Subscribe = false;
            info.DestinationAddress = address;
            return this.Subscribe(info);
        }

        /// <summary>
        /// No destination address, mirroring the two-argument Subscribe overload.
        /// </summary>
        public ClientStatus Unsubscribe(uint serviceId, string topic)
        {
            SubscribeInfo info = new SubscribeInfo();
            info.ServiceId = serviceId;
            info.Subscription = topic;
            info.Subscribe = false;
            return this.Subscribe(info);
        }

        /// <summary>
        /// The QueryServices overloads fill a QueryServicesInfo and return the status of
        /// QueryServices(info). The UIntPtr token type matches the argument that OnQueryComplete
        /// and QueryComplete pass to handlers.
        /// </summary>
        public ClientStatus QueryServices(string searchString, string[] withClause, int maxNumberRecords, UIntPtr queryToken, uint timeout)
        {
            QueryServicesInfo info = new QueryServicesInfo();
            info.SqlWhereCondition = searchString;
            info.WithClause = withClause;
            // Unchecked cast: -1 becomes 4294967295, so a negative count turns into a very large
            // record limit.
            info.MaxRecords = (uint)maxNumberRecords;
            // UIntPtr converts to ulong by widening, so the token's value is kept on both 32-bit
            // and 64-bit processes.
            info.QueryToken = (ulong)queryToken;
            info.Timeout = timeout;
            return this.QueryServices(info);
        }

        /// <summary>
        /// Same as above without a with clause.
        /// </summary>
        public ClientStatus QueryServices(string searchString, int maxNumberRecords, UIntPtr queryToken, uint timeout)
        {
            QueryServicesInfo info = new QueryServicesInfo();
            info.SqlWhereCondition = searchString;
            info.MaxRecords = (uint)maxNumberRecords;
            info.QueryToken = (ulong)queryToken;
            info.Timeout = timeout;
            return this.QueryServices(info);
        }

        /// <summary>
        /// No timeout is set, so Timeout keeps the QueryServicesInfo default.
        /// </summary>
        public ClientStatus QueryServices(string searchString, int maxNumberRecords, UIntPtr queryToken)
        {
            QueryServicesInfo info = new QueryServicesInfo();
            info.SqlWhereCondition = searchString;
            info.MaxRecords = (uint)maxNumberRecords;
            info.QueryToken = (ulong)queryToken;
            return this.QueryServices(info);
        }

        /// <summary>
        /// Read-modify-write of the watch flags for serviceId, using the default destination and
        /// filter for both steps. The current flags are read, the Subscribe bit is ORed in, and the
        /// result is written back, so other bits are kept. For example, if the read returns only
        /// some flag F, then F | Subscribe is written.
        /// </summary>
        public ClientStatus StartSubscriptionWatch(uint serviceId)
        {
            GetWatchFlagsInfo info = new GetWatchFlagsInfo();
            info.ServiceId = serviceId;
            WatchFlag watchFlags = this.GetWatchFlags(info);
            SetWatchFlagsInfo info2 = new SetWatchFlagsInfo();
            info2.ServiceId = serviceId;
            // OR-ing an already set Subscribe bit leaves the value unchanged, so calling this
            // twice writes the same flags twice.
            info2.Flags = watchFlags | WatchFlag.Subscribe;
            return this.SetWatchFlags(info2);
        }

        /// <summary>
        /// Mirror of StartSubscriptionWatch. Masking with ~WatchFlag.Subscribe clears only that
        /// bit; if it was already clear, the same flags are written back unchanged.
        /// </summary>
        public ClientStatus StopSubscriptionWatch(uint serviceId)
        {
            GetWatchFlagsInfo info = new GetWatchFlagsInfo();
            info.ServiceId = serviceId;
            WatchFlag watchFlags = this.GetWatchFlags(info);
            SetWatchFlagsInfo info2 = new SetWatchFlagsInfo();
            info2.ServiceId = serviceId;
            // The write uses a fresh SetWatchFlagsInfo, so timeout and destination are at their
            // defaults rather than copied from the read.
            info2.Flags = watchFlags & ~WatchFlag.Subscribe;
            return this.SetWatchFlags(info2);
        }

        /// <summary>
        /// Reports false once the proxy has been released, without calling into it.
        /// </summary>
        public bool IsConnected {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                ClientProxy proxy = this.m_Proxy;
                if (proxy != null)
                {
                    return proxy.IsConnected();
                }
                return false;
            }
        }

        /// <summary>
        /// Returns the context given at construction, read from the proxy. It is null when none was
        /// given or the proxy has been released.
        /// </summary>
        public SynchronizationContext SyncContext {
            get
            {
                ClientProxy proxy = this.m_Proxy;
                if (proxy != null)
                {
                    return proxy.m_SyncContext;
                }
                return null;
            }
        }

        /// <summary>
        /// True only while a proxy exists and holds a non-null sync context; the int is just the
        /// 0/1 form of that test.
        /// </summary>
        public bool Synchronized {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                ClientProxy proxy = this.m_Proxy;
                if (proxy == null)
                {
                    return false;
                }
                int num = ((proxy.m_SyncContext == null) ? 0 : 1);
                return (num != 0);
            }
        }

        /// <summary>
        /// Computes exactly the same test as Synchronized, so the two always return the same value.
        /// </summary>
        public bool SyncRequired {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                ClientProxy proxy = this.m_Proxy;
                if (proxy == null)
                {
                    return false;
                }
                int num = ((proxy.m_SyncContext == null) ? 0 : 1);
                return (num != 0);
            }
        }

        /// <summary>
        /// Every event uses explicit add and remove accessors marked Synchronized, which for
        /// instance members lock on the Client itself, so concurrent adds and removes do not lose a
        /// handler. Delegate.Combine and Remove build new delegate objects, so a reader holding an
        /// older copy keeps a stable invocation list.
        /// </summary>
        public event ClientErrorHandler Error
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.m_onerrorEvent = (ClientErrorHandler)Delegate.Combine(this.m_onerrorEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                // Removing a handler that is not attached, or removing from a null field, leaves
                // the field as it was. Removing the last handler sets the field back to null.
                this.m_onerrorEvent = (ClientErrorHandler)Delegate.Remove(this.m_onerrorEvent, value);
            }
        }

        /// <summary>
        /// Update, ClientRequestUpdate and ServiceResponseUpdate all take a ClientUpdate argument
        /// but are stored in separate fields, so a handler attached to one is not invoked for the
        /// others.
        /// </summary>
        public event ClientUpdateHandler Update
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.m_onupdateEvent = (ClientUpdateHandler)Delegate.Combine(this.m_onupdateEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.m_onupdateEvent = (ClientUpdateHandler)Delegate.Remove(this.m_onupdateEvent, value);
            }
        }

        public event ClientServiceRequestHandler ClientRequestUpdate
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.m_onclientrequestupdateEvent = (ClientServiceRequestHandler)Delegate.Combine(this.m_onclientrequestupdateEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.m_onclientrequestupdateEvent = (ClientServiceRequestHandler)Delegate.Remove(this.m_onclientrequestupdateEvent, value);
            }
        }

        public event ClientServiceResponseHandler ServiceResponseUpdate
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.m_onserviceresponseupdateEvent = (ClientServiceResponseHandler)Delegate.Combine(this.m_onserviceresponseupdateEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.m_onserviceresponseupdateEvent = (ClientServiceResponseHandler)Delegate.Remove(this.m_onserviceresponseupdateEvent, value);
            }
        }

        /// <summary>
        /// Connect and Reconnect share the ClientEventHandler type but have separate fields, so
        /// each is raised only through its own raise_ or On method.
        /// </summary>
        public event ClientEventHandler Connect
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.m_onconnectEvent = (ClientEventHandler)Delegate.Combine(this.m_onconnectEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.m_onconnectEvent = (ClientEventHandler)Delegate.Remove(this.m_onconnectEvent, value);
            }
        }

        public event ClientEventHandler Reconnect
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.m_onreconnectEvent = (ClientEventHandler)Delegate.Combine(this.m_onreconnectEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.m_onreconnectEvent = (ClientEventHandler)Delegate.Remove(this.m_onreconnectEvent, value);
            }
        }

        /// <summary>
        /// The handler receives a ClientDisconnectReason, passed through unchanged from
        /// OnDisconnect or raise_Disconnect.
        /// </summary>
        public event ClientDisconnectHandler Disconnect
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.m_ondisconnectEvent = (ClientDisconnectHandler)Delegate.Combine(this.m_ondisconnectEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.m_ondisconnectEvent = (ClientDisconnectHandler)Delegate.Remove(this.m_ondisconnectEvent, value);
            }
        }

        public event ClientWatchServiceHandler WatchService
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.m_onwatchserviceEvent = (ClientWatchServiceHandler)Delegate.Combine(this.m_onwatchserviceEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.m_onwatchserviceEvent = (ClientWatchServiceHandler)Delegate.Remove(this.m_onwatchserviceEvent, value);
            }
        }

        public event ClientWatchSubscriptionHandler WatchSubscription
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.m_onwatchsubscriptionEvent = (ClientWatchSubscriptionHandler)Delegate.Combine(this.m_onwatchsubscriptionEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.m_onwatchsubscriptionEvent = (ClientWatchSubscriptionHandler)Delegate.Remove(this.m_onwatchsubscriptionEvent, value);
            }
        }

        public event ClientSubscribeStatusHandler SubscribeStatus
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.m_onsubscribestatusEvent = (ClientSubscribeStatusHandler)Delegate.Combine(this.m_onsubscribestatusEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.m_onsubscribestatusEvent = (ClientSubscribeStatusHandler)Delegate.Remove(this.m_onsubscribestatusEvent, value);
            }
        }

        /// <summary>
        /// The handler receives only the client, with no event data.
        /// </summary>
        public event ClientRecvQueueEmptyHandler RecvQueueEmpty
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.m_onrecvqueueemptyEvent = (ClientRecvQueueEmptyHandler)Delegate.Combine(this.m_onrecvqueueemptyEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.m_onrecvqueueemptyEvent = (ClientRecvQueueEmptyHandler)Delegate.Remove(this.m_onrecvqueueemptyEvent, value);
            }
        }

        public event ClientAttachedServiceStatusHandler AttachedServiceStatus
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.m_onattachedservicestatusEvent = (ClientAttachedServiceStatusHandler)Delegate.Combine(this.m_onattachedservicestatusEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.m_onattachedservicestatusEvent = (ClientAttachedServiceStatusHandler)Delegate.Remove(this.m_onattachedservicestatusEvent, value);
            }
        }

        public event ClientRegisterStatusHandler RegisterStatus
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.m_onregisterstatusEvent = (ClientRegisterStatusHandler)Delegate.Combine(this.m_onregisterstatusEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.m_onregisterstatusEvent = (ClientRegisterStatusHandler)Delegate.Remove(this.m_onregisterstatusEvent, value);
            }
        }

        public event ClientQueryCompleteHandler QueryComplete
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.m_onquerycompleteEvent = (ClientQueryCompleteHandler)Delegate.Combine(this.m_onquerycompleteEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.m_onquerycompleteEvent = (ClientQueryCompleteHandler)Delegate.Remove(this.m_onquerycompleteEvent, value);
            }
        }

        public event ClientWatchDownloadCompleteHandler WatchDownloadComplete
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.m_onwatchdownloadcompleteEvent = (ClientWatchDownloadCompleteHandler)Delegate.Combine(this.m_onwatchdownloadcompleteEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.m_onwatchdownloadcompleteEvent = (ClientWatchDownloadCompleteHandler)Delegate.Remove(this.m_onwatchdownloadcompleteEvent, value);
            }
        }

        /// <summary>
        /// The event is named SubscribeHanlder, and raise_SubscribeHanlder uses the same name.
        /// </summary>
        public event ClientSubscribeHandler SubscribeHanlder
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.m_onsubscribeEvent = (ClientSubscribeHandler)Delegate.Combine(this.m_onsubscribeEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.m_onsubscribeEvent = (ClientSubscribeHandler)Delegate.Remove(this.m_onsubscribeEvent, value);
            }
        }

        public event UserPostedEventHandler UserPostedEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.m_onuserpostedeventEvent = (UserPostedEventHandler)Delegate.Combine(this.m_onuserpostedeventEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.m_onuserpostedeventEvent = (UserPostedEventHandler)Delegate.Remove(this.m_onuserpostedeventEvent, value);
            }
        }

        public event ClientOnPasswordExpireHandler PasswordExpireHandler
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.m_onpasswordexpireEvent = (ClientOnPasswordExpireHandler)Delegate.Combine(this.m_onpasswordexpireEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.m_onpasswordexpireEvent = (ClientOnPasswordExpireHandler)Delegate.Remove(this.m_onpasswordexpireEvent, value);
            }
        }

        public event ClientOnPasswordChangeHandler PasswordChangeHandler
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.m_onpasswordchangeEvent = (ClientOnPasswordChangeHandler)Delegate.Combine(this.m_onpasswordchangeEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.m_onpasswordchangeEvent = (ClientOnPasswordChangeHandler)Delegate.Remove(this.m_onpasswordchangeEvent, value);
            }
        }

        /// <summary>
        /// As with every event here, when several handlers are attached they all run in the order
        /// they were added.
        /// </summary>
        public event ClientOnValidateSSLCertificateHandler ValidateSSLCertificateHandler
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.m_onvalidatesslcertificateEvent = (ClientOnValidateSSLCertificateHandler)Delegate.Combine(this.m_onvalidatesslcertificateEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.m_onvalidatesslcertificateEvent = (ClientOnValidateSSLCertificateHandler)Delegate.Remove(this.m_onvalidatesslcertificateEvent, value);
            }
        }

        /// <summary>
        /// Each raise_ method copies its field to a local before the null check, so a handler
        /// removed between the check and the call cannot cause a null invocation. The sender is
        /// whatever the caller passes as value0, not necessarily this. SpecialName marks the name
        /// as special in metadata, in line with the raise_ prefix.
        /// </summary>
        [SpecialName]
        protected void raise_Error(Client value0, ClientError value1)
        {
            ClientErrorHandler handler = this.m_onerrorEvent;
            if (handler != null)
            {
                // Multicast call: every attached handler runs in the order it was added. An
                // exception from one handler stops the rest and propagates to the caller.
                handler(value0, value1);
            }
        }

        [SpecialName]
        protected void raise_Update(Client value0, ClientUpdate value1)
        {
            ClientUpdateHandler handler = this.m_onupdateEvent;
            if (handler != null)
            {
                // Same copy-then-invoke pattern; the ClientUpdate is passed on unchanged.
                handler(value0, value1);
            }
        }

        [SpecialName]
        protected void raise_ClientRequestUpdate(Client value0, ClientUpdate value1)
        {
            ClientServiceRequestHandler handler = this.m_onclientrequestupdateEvent;
            if (handler != null)
            {
                handler(value0, value1);
            }
        }

        [SpecialName]
        protected void raise_ServiceResponseUpdate(Client value0, ClientUpdate value1)
        {
            ClientServiceResponseHandler handler = this.m_onserviceresponseupdateEvent;
            if (handler != null)
            {
                handler(value0, value1);
            }
        }

        /// <summary>
        /// No event data; only the sender is passed.
        /// </summary>
        [SpecialName]
        protected void raise_Connect(Client value0)
        {
            ClientEventHandler handler = this.m_onconnectEvent;
            if (handler != null)
            {
                handler(value0);
            }
        }

        [SpecialName]
        protected void raise_Reconnect(Client value0)
        {
            ClientEventHandler handler = this.m_onreconnectEvent;
            if (handler != null)
            {
                handler(value0);
            }
        }

        [SpecialName]
        protected void raise_Disconnect(Client value0, ClientDisconnectReason value1)
        {
            ClientDisconnectHandler handler = this.m_ondisconnectEvent;
            if (handler != null)
            {
                handler(value0, value1);
            }
        }

        [SpecialName]
        protected void raise_WatchService(Client value0, ClientWatchService value1)
        {
            ClientWatchServiceHandler handler = this.m_onwatchserviceEvent;
            if (handler != null)
            {
                handler(value0, value1);
            }
        }

        [SpecialName]
        protected void raise_WatchSubscription(Client value0, ClientWatchSubscription value1)
        {
            ClientWatchSubscriptionHandler handler = this.m_onwatchsubscriptionEvent;
            if (handler != null)
            {
                handler(value0, value1);
            }
        }

        [SpecialName]
        protected void raise_SubscribeStatus(Client value0, ClientSubscriptionStatus value1)
        {
            ClientSubscribeStatusHandler handler = this.m_onsubscribestatusEvent;
            if (handler != null)
            {
                handler(value0, value1);
            }
        }

        [SpecialName]
        protected void raise_RecvQueueEmpty(Client value0)
        {
            ClientRecvQueueEmptyHandler handler = this.m_onrecvqueueemptyEvent;
            if (handler != null)
            {
                handler(value0);
            }
        }

        [SpecialName]
        protected void raise_AttachedServiceStatus(Client value0, ClientServiceAttachedStatus value1)
        {
            ClientAttachedServiceStatusHandler handler = this.m_onattachedservicestatusEvent;
            if (handler != null)
            {
                handler(value0, value1);
            }
        }

        [SpecialName]
        protected void raise_RegisterStatus(Client value0, ClientRegisterStatus value1)
        {
            ClientRegisterStatusHandler handler = this.m_onregisterstatusEvent;
            if (handler != null)
            {
                handler(value0, value1);
            }
        }

        /// <summary>
        /// value1 is passed to handlers as the UIntPtr it arrives as.
        /// </summary>
        [SpecialName]
        protected void raise_QueryComplete(Client value0, UIntPtr value1)
        {
            ClientQueryCompleteHandler handler = this.m_onquerycompleteEvent;
            if (handler != null)
            {
                handler(value0, value1);
            }
        }

        /// <summary>
        /// value1 is handed to handlers unchanged.
        /// </summary>
        [SpecialName]
        protected void raise_WatchDownloadComplete(Client value0, uint value1)
        {
            ClientWatchDownloadCompleteHandler handler = this.m_onwatchdownloadcompleteEvent;
            if (handler != null)
            {
                handler(value0, value1);
            }
        }

        /// <summary>
        /// Raises the SubscribeHanlder event by its field m_onsubscribeEvent.
        /// </summary>
        [SpecialName]
        protected void raise_SubscribeHanlder(Client value0, ClientSubscription value1)
        {
            ClientSubscribeHandler handler = this.m_onsubscribeEvent;
            if (handler != null)
            {
                handler(value0, value1);
            }
        }

        [SpecialName]
        protected void raise_UserPostedEvent(Client value0, UserEventArgs value1)
        {
            UserPostedEventHandler handler = this.m_onuserpostedeventEvent;
            if (handler != null)
            {
                handler(value0, value1);
            }
        }

        [SpecialName]
        protected void raise_PasswordExpireHandler(Client value0, ClientPasswordExpireInfo value1)
        {
            ClientOnPasswordExpireHandler handler = this.m_onpasswordexpireEvent;
            if (handler != null)
            {
                handler(value0, value1);
            }
        }

        [SpecialName]
        protected void raise_PasswordChangeHandler(Client value0, ClientPasswordChangeStatus value1)
        {
            ClientOnPasswordChangeHandler handler = this.m_onpasswordchangeEvent;
            if (handler != null)
            {
                handler(value0, value1);
            }
        }

        [SpecialName]
        protected void raise_ValidateSSLCertificateHandler(Client value0, CertificateInfo value1)
        {
            ClientOnValidateSSLCertificateHandler handler = this.m_onvalidatesslcertificateEvent;
            if (handler != null)
            {
                handler(value0, value1);
            }
        }

        /// <summary>
        /// Each On method invokes the same field as the matching raise_ method but always passes
        /// this as the sender. They are virtual, so an override that does not call the base method
        /// stops the event from reaching attached handlers.
        /// </summary>
        protected internal virtual void OnError(ClientError error)
        {
            ClientErrorHandler handler = this.m_onerrorEvent;
            if (handler != null)
            {
                handler(this, error);
            }
        }

        /// <summary>
        /// With no handlers attached, nothing happens and no error is reported.
        /// </summary>
        protected internal virtual void OnConnect()
        {
            ClientEventHandler handler = this.m_onconnectEvent;
            if (handler != null)
            {
                handler(this);
            }
        }

        protected internal virtual void OnReconnect()
        {
            ClientEventHandler handler = this.m_onreconnectEvent;
            if (handler != null)
            {
                handler(this);
            }
        }

        /// <summary>
        /// reason is handed to every Disconnect handler unchanged.
        /// </summary>
        protected internal virtual void OnDisconnect(ClientDisconnectReason reason)
        {
            ClientDisconnectHandler handler = this.m_ondisconnectEvent;
            if (handler != null)
            {
                handler(this, reason);
            }
        }

        protected internal virtual void OnWatchSubscription(ClientWatchSubscription subscription)
        {
            ClientWatchSubscriptionHandler handler = this.m_onwatchsubscriptionEvent;
            if (handler != null)
            {
                handler(this, subscription);
            }
        }

        protected internal virtual void OnWatchService(ClientWatchService service)
        {
            ClientWatchServiceHandler handler = this.m_onwatchserviceEvent;
            if (handler != null)
            {
                handler(this, service);
            }
        }

        protected internal virtual void OnRecvQueueEmpty()
        {
            ClientRecvQueueEmptyHandler handler = this.m_onrecvqueueemptyEvent;
            if (handler != null)
            {
                handler(this);
            }
        }

        protected internal virtual void OnSubscriptionStatus(ClientSubscriptionStatus status)
        {
            ClientSubscribeStatusHandler handler = this.m_onsubscribestatusEvent;
            if (handler != null)
            {
                handler(this, status);
            }
        }

        protected internal virtual void OnAttachedServiceStatus(ClientServiceAttachedStatus status)
        {
            ClientAttachedServiceStatusHandler handler = this.m_onattachedservicestatusEvent;
            if (handler != null)
            {
                handler(this, status);
            }
        }

        protected internal virtual void OnRegisterStatus(ClientRegisterStatus status)
        {
            ClientRegisterStatusHandler handler = this.m_onregisterstatusEvent;
            if (handler != null)
            {
                handler(this, status);
            }
        }

        /// <summary>
        /// queryToken has the same UIntPtr type that QueryServices takes its token in, before the
        /// cast to ulong.
        /// </summary>
        protected internal virtual void OnQueryComplete(UIntPtr queryToken)
        {
            ClientQueryCompleteHandler handler = this.m_onquerycompleteEvent;
            if (handler != null)
            {
                handler(this, queryToken);
            }
        }

        /// <summary>
        /// The service id is passed through to handlers unchanged.
        /// </summary>
        protected internal virtual void OnWatchDownloadComplete(uint uiServiceId)
        {
            ClientWatchDownloadCompleteHandler handler = this.m_onwatchdownloadcompleteEvent;
            if (handler != null)
            {
                handler(this, uiServiceId);
            }
        }

        /// <summary>
        /// Feeds the SubscribeHanlder event.
        /// </summary>
        protected internal virtual void OnSubscribe(ClientSubscription clientSub)
        {
            ClientSubscribeHandler handler = this.m_onsubscribeEvent;
            if (handler != null)
            {
                handler(this, clientSub);
            }
        }

        protected internal virtual void OnUserPostedEvent(UserEventArgs args)
        {
            UserPostedEventHandler handler = this.m_onuserpostedeventEvent;
            if (handler != null)
            {
                handler(this, args);
            }
        }

        protected internal virtual void OnPasswordExpire(ClientPasswordExpireInfo btsExpireInfo)
        {
            ClientOnPasswordExpireHandler handler = this.m_onpasswordexpireEvent;
            if (handler != null)
            {
                handler(this, btsExpireInfo);
            }
        }

        protected internal virtual void OnPasswordChange(ClientPasswordChangeStatus status)
        {
            ClientOnPasswordChangeHandler handler = this.m_onpasswordchangeEvent;
            if (handler != null)
            {
                handler(this, status);
            }
        }

        /// <summary>
        /// Handlers run in the order they were added, each receiving the same CertificateInfo
        /// object.
        /// </summary>
        protected internal virtual void OnValidateSSLCertificate(CertificateInfo certInfo)
        {
            ClientOnValidateSSLCertificateHandler handler = this.m_onvalidatesslcertificateEvent;
            if (handler != null)
            {
                handler(this, certInfo);
            }
        }

        /// <summary>
        /// Releases the proxy the same way ReleaseProxy does, except that m_Proxy is cleared even
        /// when it was already null. A later Dispose then finds null and does nothing.
        /// </summary>
        private void OnAppDomainUnload(object sender, EventArgs e)
        {
            ClientProxy proxy = this.m_Proxy;
            if (null != proxy)
            {
                proxy.Dispose();
            }
            this.m_Proxy = null;
        }

        /// <summary>
        /// With disposing false nothing is released, so only an explicit Dispose or domain unload
        /// frees the proxy. A subclass that overrides this must call the base method for the proxy
        /// to be released.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.ReleaseProxy();
            }
        }

        /// <summary>
        /// Releases the proxy, then tells the runtime to skip finalization for this object.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Settable bag of options for SubscribeEx. Its constructor defaults decide the behaviour
        /// of every field a Client overload leaves unset.
        /// </summary>
        public class SubscribeExInfo
        {
            private uint[] m_ServiceIds;
            private string[] m_Subscriptions;
            private bool m_Subscribe;
            private SubscriptionType m_SubType;
            private uint m_Timeout;
            private Address m_DestinationAddress;
            private bool m_SubscribeOnReconnect;
            private ulong m_UserData;
            private uint m_Weight;
            /// <summary>
            /// Per-call update callback, stored separately from the handlers of the class-wide
            /// Update event.
            /// </summary>
            private ClientUpdateHandler m_SubscribeCB;
            private bool m_SupplyUserName;

            public SubscribeExInfo()
            {
                this.m_ServiceIds = null;
                this.m_Subscriptions = null;
                this.m_Subscribe = false;
                // New SubscribeExInfo objects start as a Normal subscription; only the multi-id
                // overloads copy a caller's type in.
                this.m_SubType = SubscriptionType.Normal;
                this.m_Timeout = 0;
                this.m_DestinationAddress = null;
                // Resubscription on reconnect is on by default, so callers building this info
                // directly must set it to false to opt out.
                this.m_SubscribeOnReconnect = true;
                this.m_UserData = 0;
                this.m_SubscribeCB = null;
                // Weight defaults to uint.MaxValue, and no Client overload in this class changes
                // it.
                this.m_Weight = uint.MaxValue;
                // SupplyUserName starts false, and no overload here sets it.
                this.m_SupplyUserName = false;
            }

            public uint[] ServiceIds {
                get
                {
                    return this.m_ServiceIds;
                }
                set
                {
                    this.m_ServiceIds = value;
                }
            }

            public string[] Subscriptions {
                get
                {
                    return this.m_Subscriptions;
                }
                set
                {
                    this.m_Subscriptions = value;
                }
            }

            /// <summary>
            /// Starts false, so code building this info directly must set it. The multi-id
            /// overloads always copy bSubscribe into it.
            /// </summary>
            public bool Subscribe {
                [return: MarshalAs(UnmanagedType.U1)]
                get
                {
                    return this.m_Subscribe;
                }
                [param: MarshalAs(UnmanagedType.U1)]
                set
                {
                    this.m_Subscribe = value;
                }
            }

            public SubscriptionType SubType {
                get
                {
                    return this.m_SubType;
                }
                set
                {
                    this.m_SubType = value;
                }
            }

            /// <summary>
            /// Defaults to 0. The overloads fill it from an int through an unchecked cast.
            /// </summary>
            public uint Timeout {
                get
                {
                    return this.m_Timeout;
                }
                set
                {
                    this.m_Timeout = value;
                }
            }

            public Address DestinationAddress {
                get
                {
                    return this.m_DestinationAddress;
                }
                set
                {
                    this.m_DestinationAddress = value;
                }
            }

            public bool SubscribeOnReconnect {
                [return: MarshalAs(UnmanagedType.U1)]
                get
                {
                    return this.m_SubscribeOnReconnect;
                }
                [param: MarshalAs(UnmanagedType.U1)]
                set
                {
                    this.m_SubscribeOnReconnect = value;
                }
            }

            public ulong UserData {
                get
                {
                    return this.m_UserData;
                }
                set
                {
                    this.m_UserData = value;
                }
            }

            /// <summary>
            /// Plain storage. Nothing here limits the value, so any uint, including the
            /// uint.MaxValue default, passes through.
            /// </summary>
            public uint Weight {
                get
                {
                    return this.m_Weight;
                }
                set
                {
                    this.m_Weight = value;
                }
            }

            public ClientUpdateHandler SubscribeCB {
                get
                {
                    return this.m_SubscribeCB;
                }
                set
                {
                    this.m_SubscribeCB = value;
                }
            }

            public bool SupplyUserName {
                [return: MarshalAs(UnmanagedType.U1)]
                get
                {
                    return this.m_SupplyUserName;
                }
                [param: MarshalAs(UnmanagedType.U1)]
                set
                {
                    this.m_SupplyUserName = value;
                }
            }
        }

        /// <summary>
        /// Settable bag describing a service request by service id, operation name and request
        /// blob. The constructor does not assign m_Request, so it starts null.
        /// </summary>
        public class ServiceRequestInfo
        {
            private uint m_ServiceId;
            private string m_OperationName;
            private Blob m_Request;
            private bool m_CancelRequest;
            private bool m_RequestOnReconnect;
            private ulong m_UserData;
            /// <summary>
            /// Starts at 0, like UserData.
            /// </summary>
            private ulong m_CorrelationId;
            private ClientUpdateHandler m_RequestCB;

            public ServiceRequestInfo()
            {
                this.m_ServiceId = 0;
                this.m_OperationName = null;
                this.m_CancelRequest = false;
                // Like SubscribeOnReconnect, RequestOnReconnect defaults to true.
                this.m_RequestOnReconnect = true;
                this.m_UserData = 0;
                this.m_CorrelationId = 0;
                this.m_RequestCB = null;
            }

            public uint ServiceId {
                get
                {
                    return this.m_ServiceId;
                }
                set
                {
                    this.m_ServiceId = value;
                }
            }

            public string OperationName {
                get
                {
                    return this.m_OperationName;
                }
                set
                {
                    this.m_OperationName = value;
                }
            }

            public Blob Request {
                get
                {
                    return this.m_Request;
                }
                set
                {
                    this.m_Request = value;
                }
            }

            public bool CancelRequest {
                [return: MarshalAs(UnmanagedType.U1)]
                get
                {
                    return this.m_CancelRequest;
                }
                [param: MarshalAs(UnmanagedType.U1)]
                set
                {
                    this.m_CancelRequest = value;
                }
            }

            public bool RequestOnReconnect {
                [return: MarshalAs(UnmanagedType.U1)]
                get
                {
                    return this.m_RequestOnReconnect;
                }
                [param: MarshalAs(UnmanagedType.U1)]
                set
                {
                    this.m_RequestOnReconnect = value;
                }
            }

            public ulong UserData {
                get
                {
                    return this.m_UserData;
                }
                set
                {
                    this.m_UserData = value;
                }
            }

            public ulong CorrelationId {
                get
                {
                    return this.m_CorrelationId;
                }
                set
                {
                    this.m_CorrelationId = value;
                }
            }

            public ClientUpdateHandler RequestCB {
                get
                {
                    return this.m_RequestCB;
                }
                set
                {
                    this.m_RequestCB = value;
                }
            }
        }

        /// <summary>
        /// Construction options that InternalInit reads once. The InitInfo is not kept, so changing
        /// it after the Client is built has no effect on the proxy.
        /// </summary>
        public class InitInfo
        {
            private bool m_ReleaseEventArgs;
            private bool m_UseBlobMemoryPressure;
            private SynchronizationContext m_syncContext;
            /// <summary>
            /// Applied through SetClientSession only when it is non-null.
            /// </summary>
            private ClientSession m_session;

            public InitInfo()
            {
                this.m_ReleaseEventArgs = false;
                this.m_UseBlobMemoryPressure = false;
                this.m_syncContext = null;
                this.m_session = null;
            }

            /// <summary>
            /// Passed to the ClientProxy constructor as its third argument; false by default.
            /// </summary>
            public bool ReleaseEventArgs {
                [return: MarshalAs(UnmanagedType.U1)]
                get
                {
                    return this.m_ReleaseEventArgs;
                }
                [param: MarshalAs(UnmanagedType.U1)]
                set
                {
                    this.m_ReleaseEventArgs = value;
                }
            }

            /// <summary>
            /// Passed to the ClientProxy constructor as its fourth argument; false by default.
            /// </summary>
            public bool UseBlobMemoryPressure {
                [return: MarshalAs(UnmanagedType.U1)]
                get
                {
                    return this.m_UseBlobMemoryPressure;
                }
                [param: MarshalAs(UnmanagedType.U1)]
                set
                {
                    this.m_UseBlobMemoryPressure = value;
                }
            }

            /// <summary>
            /// Handed to the proxy, where the Client's SyncContext, Synchronized and SyncRequired
            /// properties later read it.
            /// </summary>
            public SynchronizationContext SyncContext {
                get
                {
                    return this.m_syncContext;
                }
                set
                {
                    this.m_syncContext = value;
                }
            }

            public ClientSession Session {
                get
                {
                    return this.m_session;
                }
                set
                {
                    this.m_session = value;
                }
            }
        }
    }
}
