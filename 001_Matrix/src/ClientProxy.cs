/*
 * Routes callbacks from a native client interface to a managed Client object. The native side
 * calls the public On* methods with raw pointers or values. Each method wraps its data in a
 * managed object, then either posts it to the captured SynchronizationContext or runs the matching
 * private Call* method inline. Each Call* method looks up the Client through a weak reference,
 * invokes the handler, reports and rethrows any exception, and, when callback disposal is enabled,
 * disposes the wrapper. The weak reference means the proxy does not keep the Client alive.
 */
namespace Matrix
{using System;using System.Collections.Generic;using System.Text;using System.ComponentModel;using System.Threading;using System.Runtime.InteropServices;using System.Runtime.ExceptionServices;internal
partial
class ClientProxy:IDisposable{private
WeakReference m_ClientWeakRef=null;private
Client ClientRef{get{WeakReference wr=m_ClientWeakRef;if(null!=wr&&wr.IsAlive){return(Client)m_ClientWeakRef.Target;}
// Yields null when no client was set or the client has been collected; every Call* method checks
// for null and then skips the handler.
return
null;}set{if(value!=null){m_ClientWeakRef=new
WeakReference(value);}
else{m_ClientWeakRef=null;}}}
/// <summary>
/// Passes this into the native construction so that native code can call back into the On* methods.
/// It also reports one million bytes of memory pressure to the GC for the native object's lifetime.
/// </summary>
public
unsafe
ClientProxy(Client client,SynchronizationContext syncContext,[MarshalAs(UnmanagedType.U1)]bool
bControlCallbackDispose,[MarshalAs(UnmanagedType.U1)]bool
bUseMemoryPressure){if(client!=null){m_ClientWeakRef=new
WeakReference(client);}
else{m_ClientWeakRef=null;}
// If ConstructClientInterface throws, the freshly allocated native object is deleted and the
// exception rethrown. If allocation returned null, m_Interface stays null.
m_SyncContext=syncContext;ClientInterface*nativeClient=MATRIX64.new_ClientInterface();ClientInterface*constructedClient;try{if(nativeClient!=null){constructedClient=MATRIX64.ConstructClientInterface(nativeClient,this);}
else{constructedClient=null;}}
catch{MATRIX64.delete_ClientInterface(nativeClient);throw;}
m_Interface=constructedClient;m_bControlCallbackDispose=bControlCallbackDispose;m_bUseBlobMemoryPressure=bUseMemoryPressure;GC.AddMemoryPressure(1000000);}
/// <summary>
/// When set, the Call* methods that dispose dispose the wrapper after the handler returns, so
/// handlers must not keep it. The other flag is passed on to wrapper constructors.
/// </summary>
private
bool m_bControlCallbackDispose=false;private
bool m_bUseBlobMemoryPressure=false;public
bool UseBlobMemoryPressure{[return:MarshalAs(UnmanagedType.U1)]get{return
m_bUseBlobMemoryPressure;}}private
void CallConnect(object
state){try{Client
client=this.ClientRef;;if(null!=client){client.OnConnect();}}catch(Exception
e){MATRIX64.ReportCallbackException("OnConnect()",e);throw;}}
private
void CallReconnect(object
state){try{Client
client=this.ClientRef;if(null!=client){client.OnReconnect();}}catch(Exception
e){MATRIX64.ReportCallbackException("OnReconnect()",e);throw;}}
/// <summary>
/// The state is cast with as, so a state of any other type reaches the handler as null. The error
/// text adds the state's ToString, or an empty string when the state is null.
/// </summary>
private
void CallDisconnect(object
state){try{Client
client=this.ClientRef;if(null!=client){client.OnDisconnect(state
as
ClientDisconnectReason);}}catch(Exception
e){string
param=(
null!=state)?state.ToString():"";MATRIX64.ReportCallbackException(string.Format("{0}: {1}","OnDisconnect()",param),e);throw;}}
/// <summary>
/// Disposal runs only after the handler returns normally; when the handler throws, the rethrow
/// skips the Dispose below.
/// </summary>
private
void CallUpdate(ClientUpdate
cu){try{Client
client=this.ClientRef;if(null!=client){client.OnUpdate(cu);}}catch(Exception
e){string
param=(
null!=cu)?cu.ToString():"";MATRIX64.ReportCallbackException(string.Format("{0}: {1}","OnUpdate()",param),e);throw;}
if(m_bControlCallbackDispose&&null!=cu){cu.Dispose();}}
/// <summary>
/// The object overloads match the SendOrPostCallback signature, so they can be passed straight to
/// Post.
/// </summary>
private
void CallUpdate(object
state){CallUpdate(state
as
ClientUpdate);}
/// <summary>
/// Follows the same pattern as CallUpdate but dispatches to OnClientRequest.
/// </summary>
private
void CallServiceRequest(ClientUpdate
cu){try{Client
client=this.ClientRef;if(null!=client){client.OnClientRequest(cu);}}catch(Exception
e){string
param=(
null!=cu)?cu.ToString():"";MATRIX64.ReportCallbackException(string.Format("{0}: {1}","OnClientRequest()",param),e);throw;}
if(m_bControlCallbackDispose&&null!=cu){cu.Dispose();}}
private
void CallServiceRequest(object
state){CallServiceRequest(state
as
ClientUpdate);}
/// <summary>
/// Follows the same pattern as CallUpdate but dispatches to OnServiceResponse.
/// </summary>
private
void CallServiceResponse(ClientUpdate
cu){try{Client
client=this.ClientRef;if(null!=client){client.OnServiceResponse(cu);}}catch(Exception
e){string
param=(
null!=cu)?cu.ToString():"";MATRIX64.ReportCallbackException(string.Format("{0}: {1}","OnServiceResponse()",param),e);throw;}
if(m_bControlCallbackDispose&&null!=cu){cu.Dispose();}}
private
void CallServiceResponse(object
state){CallServiceResponse(state
as
ClientUpdate);}
private
void CallError(object
state){try{Client
client=this.ClientRef;if(null!=client){client.OnError(state
as
ClientError);}}catch(Exception
e){string
param=(
null!=state)?state.ToString():"";MATRIX64.ReportCallbackException(string.Format("{0}: {1}","OnError()",param),e);throw;}}
/// <summary>
/// The cast sits before the try so the same reference is still in scope for the disposal after the
/// handler.
/// </summary>
private
void CallWatchService(object
state){ClientWatchService
watchService=state
as
ClientWatchService;try{Client
client=this.ClientRef;if(null!=client){client.OnWatchService(watchService);}}catch(Exception
e){string
param=(
null!=state)?state.ToString():"";MATRIX64.ReportCallbackException(string.Format("{0}: {1}","OnWatchService()",param),e);throw;}
if(m_bControlCallbackDispose&&null!=watchService){watchService.Dispose();}}
private
void CallWatchSubscription(object
state){try{Client
client=this.ClientRef;if(null!=client){client.OnWatchSubscription(state
as
ClientWatchSubscription);}}catch(Exception
e){string
param=(
null!=state)?state.ToString():"";MATRIX64.ReportCallbackException(string.Format("{0}: {1}","OnWatchSubscription()",param),e);throw;}}
/// <summary>
/// Takes no data; state is ignored and is always null from OnRecvQueueEmpty.
/// </summary>
private
void CallRecvQueueEmpty(object
state){try{Client
client=this.ClientRef;if(null!=client){client.OnRecvQueueEmpty();}}catch(Exception
e){MATRIX64.ReportCallbackException("OnRecvQueueEmpty()",e);throw;}}
private
void CallSubscriptionStatus(object
state){try{Client
client=this.ClientRef;if(null!=client){client.OnSubscriptionStatus(state
as
ClientSubscriptionStatus);}}catch(Exception
e){string
param=(
null!=state)?state.ToString():"";MATRIX64.ReportCallbackException(string.Format("{0}: {1}","OnSubscriptionStatus()",param),e);throw;}}
/// <summary>
/// Casts outside the try for the same reason as CallWatchService, so the disposal after the handler
/// can use it.
/// </summary>
private
void CallAttachService(object
state){ClientServiceAttachedStatus
attachedStatus=state
as
ClientServiceAttachedStatus;try{Client
client=this.ClientRef;if(null!=client){client.OnAttachedServiceStatus(attachedStatus);}}catch(Exception
e){string
param=(
null!=attachedStatus)?attachedStatus.ToString():"";MATRIX64.ReportCallbackException(string.Format("{0}: {1}","OnAttachedServiceStatus()",param),e);throw;}
if(m_bControlCallbackDispose&&null!=attachedStatus){attachedStatus.Dispose();}}
private
void CallRegister(object
state){ClientRegisterStatus
registerStatus=state
as
ClientRegisterStatus;try{Client
client=this.ClientRef;if(null!=client){client.OnRegisterStatus(registerStatus);}}catch(Exception
e){string
param=(
null!=registerStatus)?registerStatus.ToString():"";MATRIX64.ReportCallbackException(string.Format("{0}: {1}","OnRegisterStatus()",param),e);throw;}
if(m_bControlCallbackDispose&&null!=registerStatus){registerStatus.Dispose();}}
/// <summary>
/// Unboxes the state as UIntPtr inside the try; any other state type throws InvalidCastException,
/// which is reported and rethrown.
/// </summary>
private
void CallQueryComplete(object
state){try{Client
client=this.ClientRef;if(null!=client){client.OnQueryComplete((UIntPtr)state);}}catch(Exception
e){MATRIX64.ReportCallbackException("OnQueryComplete()",e);throw;}}
private
void CallOnSubscribe(object
state){try{Client
client=this.ClientRef;if(null!=client){client.OnSubscribe(state
as
ClientSubscription);}}catch(Exception
e){string
param=(
null!=state)?state.ToString():"";MATRIX64.ReportCallbackException(string.Format("{0}: {1}","OnSubscribe()",param),e);;throw;}}
/// <summary>
/// Unlike the other methods, the unboxing happens outside the try, so a null or non-uint state
/// throws without being reported.
/// </summary>
private
void CallOnWatchDownloadComplete(object
state){uint
serviceId=(uint)state;try{Client
client=this.ClientRef;if(null!=client){client.OnWatchDownloadComplete(serviceId);}}catch(Exception
e){MATRIX64.ReportCallbackException("OnWatchDownloadComplete()",e);;throw;}}
/// <summary>
/// Builds the wrapper on the native calling thread. With a context, Post queues the handler and the
/// native call returns at once; without one, the handler runs inline on the native thread.
/// </summary>
public
unsafe
void OnUserUpdate(MATRIX._csclient_update*update){ClientUpdate
cu=new
ClientUpdate(update,m_bUseBlobMemoryPressure);if(m_SyncContext!=null){m_SyncContext.Post(CallUpdate,cu);}
else{CallUpdate(cu);}}
public
unsafe
void OnClientRequest(MATRIX._csclient_update*update){ClientUpdate
cu=new
ClientUpdate(update,m_bUseBlobMemoryPressure);if(m_SyncContext!=null){m_SyncContext.Post(CallServiceRequest,cu);}
else{CallServiceRequest(cu);}}
public
unsafe
void OnServiceResponse(MATRIX._csclient_update*update){ClientUpdate
cu=new
ClientUpdate(update,m_bUseBlobMemoryPressure);if(m_SyncContext!=null){m_SyncContext.Post(CallServiceResponse,cu);}
else{CallServiceResponse(cu);}}
/// <summary>
/// Events without a payload post null as their state.
/// </summary>
public
void OnConnect(){if(m_SyncContext!=null){m_SyncContext.Post(CallConnect,null);}
else{CallConnect(null);}}
public
void OnReconnect(){if(m_SyncContext!=null){m_SyncContext.Post(CallReconnect,null);}
else{CallReconnect(null);}}
public
void OnDisconnect(MATRIX.csclient_disconnect_reason
reason){ClientDisconnectReason
clientReason=new
ClientDisconnectReason(reason);if(m_SyncContext!=null){m_SyncContext.Post(CallDisconnect,clientReason);}
else{CallDisconnect(clientReason);}}
/// <summary>
/// Callback disposal applies to the watch-service wrapper, which is disposed in CallWatchService.
/// </summary>
public
unsafe
void OnWatchService(MATRIX._csclient_watch_service*watch_service){ClientWatchService
client=new
ClientWatchService(watch_service,m_bUseBlobMemoryPressure);if(m_SyncContext!=null){m_SyncContext.Post(CallWatchService,client);}
else{CallWatchService(client);}}
/// <summary>
/// Unlike the update and watch-service wrappers, this one receives no memory-pressure flag and is
/// never disposed by the proxy.
/// </summary>
public
unsafe
void OnWatchSubscription(MATRIX._csclient_watch_subscription*watch_subscription){ClientWatchSubscription
watchSubscription=new
ClientWatchSubscription(watch_subscription);if(m_SyncContext!=null){m_SyncContext.Post(CallWatchSubscription,watchSubscription);}
else{CallWatchSubscription(watchSubscription);}}
/// <summary>
/// The error text pointer is handed to ClientError on the native thread, before any posting.
/// </summary>
public
unsafe
void OnError(MATRIX.csclient_status
status,sbyte*pszError){ClientError
clientError=new
ClientError(status,pszError);if(m_SyncContext!=null){m_SyncContext.Post(CallError,clientError);}
else{CallError(clientError);}}
public
void OnRecvQueueEmpty(){if(m_SyncContext!=null){m_SyncContext.Post(CallRecvQueueEmpty,null);}
else{CallRecvQueueEmpty(null);}}
/// <summary>
/// The wrapper is disposed in CallAttachService when callback disposal is enabled.
/// </summary>
public
unsafe
void OnAttachedServiceStatus(MATRIX._csclient_service_attached_status*serviceAttachStatus){ClientServiceAttachedStatus
clientServiceStatus=new
ClientServiceAttachedStatus(serviceAttachStatus,m_bUseBlobMemoryPressure);if(m_SyncContext!=null){m_SyncContext.Post(CallAttachService,clientServiceStatus);}
else{CallAttachService(clientServiceStatus);}}
public
unsafe
void OnRegisterStatus(MATRIX._csclient_service_registration_status*registerStatus){ClientRegisterStatus
clientRegisterStatus=new
ClientRegisterStatus(registerStatus,m_bUseBlobMemoryPressure);if(m_SyncContext!=null){m_SyncContext.Post(CallRegister,clientRegisterStatus);}
else{CallRegister(clientRegisterStatus);}}
/// <summary>
/// The UIntPtr(ulong) constructor throws OverflowException in a 32-bit process when the token does
/// not fit in 32 bits, for example a token of 4294967296.
/// </summary>
public
void OnQueryComplete(UInt64
uiQueryToken){if(m_SyncContext!=null){UIntPtr
queryToken=new
UIntPtr(uiQueryToken);m_SyncContext.Post(CallQueryComplete,queryToken);}
else{UIntPtr
queryToken=new
UIntPtr(uiQueryToken);CallQueryComplete(queryToken);}}
/// <summary>
/// The service id is boxed as a uint, which matches the unboxing in CallOnWatchDownloadComplete.
/// </summary>
public
void OnWatchDownloadComplete(UInt32
serviceId){if(m_SyncContext!=null){m_SyncContext.Post(CallOnWatchDownloadComplete,serviceId);}
else{CallOnWatchDownloadComplete(serviceId);}}
/// <summary>
/// The native event data is freed as soon as Post or the direct call returns. With a context, the
/// handler therefore runs after the free and must rely only on what EventDataFromJson returned.
/// </summary>
public
unsafe
void OnUserPostedEvent(UInt32
eventId,void*eventData){UserEventArgs
e=new
UserEventArgs((int)eventId,ClientJson.EventDataFromJson((_jsonobj*)eventData));if(m_SyncContext!=null){m_SyncContext.Post(CallOnUserPostEvent,e);}
else{CallOnUserPostEvent(e);}
// EventDataFromJson is called even when eventData is null, but the free step is skipped in that
// case.
if(eventData!=null){ClientJson.DeleteEventData((_jsonobj*)eventData);MATRIX64.delete_UInt64(eventData);}}
private
void CallOnUserPostEvent(object
state){try{Client
client=this.ClientRef;if(null!=client){client.OnUserPostedEvent(state
as
UserEventArgs);}}catch(Exception
e){MATRIX64.ReportCallbackException("OnUserPostedEvent()",e);;throw;}}
/// <summary>
/// The status value is wrapped on the native thread, so the posted object does not depend on the
/// caller's stack.
/// </summary>
public
void OnPasswordChange(MATRIX.csclient_password_change_status
status){ClientPasswordChangeStatus
passwordChange=new
ClientPasswordChangeStatus(status);if(m_SyncContext!=null){m_SyncContext.Post(CallOnPasswordChange,passwordChange);}
else{CallOnPasswordChange(passwordChange);}}
private
void CallOnPasswordChange(object
state){try{Client
client=this.ClientRef;if(null!=client){client.OnPasswordChange(state
as
ClientPasswordChangeStatus);}}catch(Exception
e){string
param=(
null!=state)?state.ToString():"";MATRIX64.ReportCallbackException(string.Format("{0}: {1}","OnPasswordChange()",param),e);;throw;}}
/// <summary>
/// The expire-info pointer is read into ClientPasswordExpireInfo before posting; the handler only
/// sees that wrapper.
/// </summary>
public
unsafe
void OnPasswordExpire(MATRIX._password_expire_info*pwdExpireInfo){ClientPasswordExpireInfo
expireInfo=new
ClientPasswordExpireInfo(pwdExpireInfo);if(m_SyncContext!=null){m_SyncContext.Post(CallOnPasswordExpire,expireInfo);}
else{CallOnPasswordExpire(expireInfo);}}
private
void CallOnPasswordExpire(object
state){ClientPasswordExpireInfo
passwordExpire=state
as
ClientPasswordExpireInfo;try{Client
client=this.ClientRef;if(null!=client){client.OnPasswordExpire(passwordExpire);}}catch(Exception
e){string
param=(
null!=passwordExpire)?passwordExpire.ToString():"";MATRIX64.ReportCallbackException(string.Format("{0}: {1}","OnPasswordExpire",param),e);;throw;}}
/// <summary>
/// The certificate handler's outcome is not returned to the native caller, and with a context it
/// runs only after this method has returned.
/// </summary>
public
unsafe
void OnValidateSSLCertificate(MATRIX._certificate_info*cfi){CertificateInfo
infoCertificate=new
CertificateInfo(cfi);if(m_SyncContext!=null){m_SyncContext.Post(CallOnValidateSSLCertificate,infoCertificate);}
else{CallOnValidateSSLCertificate(infoCertificate);}}
private
void CallOnValidateSSLCertificate(object
state){CertificateInfo
infoCertificate=state
as
CertificateInfo;try{Client
client=this.ClientRef;if(null!=client){client.OnValidateSSLCertificate(infoCertificate);}}catch(Exception
e){string
param=(
null!=infoCertificate)?infoCertificate.ToString():"";MATRIX64.ReportCallbackException(string.Format("{0}: {1}","OnValidateSSLCertificate()",param),e);;throw;}}
/// <summary>
/// Returns the constructed native interface pointer, which is null if allocation failed.
/// </summary>
public
unsafe
ClientInterface*Handle{get{return
m_Interface;}}
/// <summary>
/// A null m_SyncContext makes every callback run synchronously on whatever thread native code uses.
/// The field is public and is only assigned in the constructor. Both branches of Dispose release
/// the native interface the same way.
/// </summary>
unsafe
private
ClientInterface*m_Interface=null;public
SynchronizationContext m_SyncContext=null;[HandleProcessCorruptedStateExceptions]
protected
virtual
void Dispose([MarshalAs(UnmanagedType.U1)]bool
disposing){if(disposing){ReleaseInterface();}
else{ReleaseInterface();}}
/// <summary>
/// Releases through the same path as Dispose, for use during finalization.
/// </summary>
private
void ReleaseOnFinalize(){ReleaseInterface();}
/// <summary>
/// Suppresses finalization after releasing, so the native interface is not released a second time
/// from the finalizer.
/// </summary>
public
void Dispose(){Dispose(true);;GC.SuppressFinalize(this);}}}
