/*
 * Declares the delegate types behind the wrapper's events. The public handlers receive the sending
 * Client and a managed wrapper or plain value. The internal delegates match the native callbacks
 * and carry pointers to MATRIX records or raw native values. Record pointers of these shapes are
 * what the InternalInit methods turn into wrappers such as ClientUpdate, ClientRegisterStatus and
 * ClientWatchService.
 */
namespace Matrix
{
    // Handlers of the Client events, in the shapes that Client's raise_* methods call.
    public delegate void ClientErrorHandler(Client sender, ClientError error);
    public delegate void ClientUpdateHandler(Client sender, ClientUpdate update);
    /// <summary>
    /// Service requests and responses share ClientUpdate with ordinary updates, so a handler tells
    /// them apart only by which event it was attached to.
    /// </summary>
    public delegate void ClientServiceRequestHandler(Client sender, ClientUpdate update);
    public delegate void ClientServiceResponseHandler(Client sender, ClientUpdate update);
    /// <summary>
    /// Used for events that carry nothing beyond the sender, such as the counterpart of the
    /// argument-less connect/reconnect callback.
    /// </summary>
    public delegate void ClientEventHandler(Client sender);
    public delegate void ClientDisconnectHandler(Client sender, ClientDisconnectReason reason);
    public delegate void ClientWatchServiceHandler(Client sender, ClientWatchService service);
    public delegate void ClientWatchSubscriptionHandler(Client sender, ClientWatchSubscription subscription);
    public delegate void ClientSubscribeStatusHandler(Client sender, ClientSubscriptionStatus status);
    public delegate void ClientRecvQueueEmptyHandler(Client sender);
    public delegate void ClientAttachedServiceStatusHandler(Client sender, ClientServiceAttachedStatus status);
    public delegate void ClientRegisterStatusHandler(Client sender, ClientRegisterStatus status);
    /// <summary>
    /// The public query token is a UIntPtr, while the native completion callback delivers a ulong,
    /// so the value is converted between the two shapes.
    /// </summary>
    public delegate void ClientQueryCompleteHandler(Client sender, System.UIntPtr queryToken);
    public delegate void ClientWatchDownloadCompleteHandler(Client sender, uint serviceId);
    public delegate void ClientSubscribeHandler(Client sender, ClientSubscription subscription);
    public delegate void UserPostedEventHandler(Client sender, UserEventArgs args);
    public delegate void ClientOnPasswordExpireHandler(Client sender, ClientPasswordExpireInfo info);
    public delegate void ClientOnPasswordChangeHandler(Client sender, ClientPasswordChangeStatus status);
    public delegate void ClientOnValidateSSLCertificateHandler(Client sender, CertificateInfo info);

    // The native client's callbacks, in the shapes of ClientProxy's On* entries that they reach.
    internal unsafe delegate void ClientUpdateDelegate(MATRIX._csclient_update* update);
    internal unsafe delegate void ClientServiceRequestDelegate(MATRIX._csclient_update* update);
    internal unsafe delegate void ClientServiceResponseDelegate(MATRIX._csclient_update* update);
    /// <summary>
    /// One argument-less shape serves both connect and reconnect, so the callback itself does not
    /// say which of the two happened.
    /// </summary>
    internal delegate void ClientInterfaceConnectReconnect();
    internal delegate void ClientDisconnect(MATRIX.csclient_disconnect_reason reason);
    /// <summary>
    /// The error text arrives as a native char string (sbyte*) next to the numeric status and has
    /// to be copied into a managed string to outlive the call.
    /// </summary>
    internal unsafe delegate void ClientOnError(MATRIX.csclient_status status, sbyte* error);
    internal unsafe delegate void ClientOnWatchService(MATRIX._csclient_watch_service* watchService);
    internal unsafe delegate void ClientOnWatchSubscription(MATRIX._csclient_watch_subscription* watchSubscription);
    internal delegate void ClientOnRecvQueueEmpty();
    /// <summary>
    /// The native subscription status callback carries only the service id, while the public
    /// handler receives a ClientSubscriptionStatus object.
    /// </summary>
    internal delegate void ClientOnSubscriptionStatus(uint serviceId);
    internal unsafe delegate void ClientOnAttachedServiceStatus(MATRIX._csclient_service_attached_status* status);
    internal unsafe delegate void ClientOnRegisterStatus(MATRIX._csclient_service_registration_status* status);
    internal delegate void ClientOnQueryComplete(ulong queryToken);
    internal delegate void ClientOnSubscribe(uint serviceId);
    internal delegate void ClientOnWatchDownloadComplete(uint serviceId);
    /// <summary>
    /// The event payload is an untyped pointer, which only the code that posted event eventId knows
    /// how to read.
    /// </summary>
    internal unsafe delegate void ClientOnUserPostEvent(uint eventId, void* eventData);
    internal unsafe delegate void ClientOnPasswordExpire(MATRIX._password_expire_info* info);
    internal delegate void ClientOnPasswordChange(MATRIX.csclient_password_change_status status);
    internal unsafe delegate void ClientOnValidateSSLCertificate(MATRIX._certificate_info* info);
    /// <summary>Native slot of a client's update handler (a GCHandle), see Module1.InitUnmanagedStruct.</summary>
    internal struct unmanagedstruct { }
}
