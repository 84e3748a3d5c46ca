using System;
using System.Runtime.InteropServices;

namespace Matrix
{
    /// <summary>
    /// The native session calls of ClientSession, on the native client library's entries (Module1).
    /// </summary>
    internal static unsafe class NativeMethods
    {
        private static MATRIX.csclientsession* s_DefaultSession;

        internal static int AddRef(MATRIX.ReferencedObj* obj) => Module1.ReferencedObjAddRef(obj);
        internal static int Release(MATRIX.ReferencedObj* obj) => Module1.ReferencedObjRelease(obj);
        internal static MATRIX.csclientsession* CreateSession() => Module1.CreateSession();

        /// <summary>
        /// The process's one default session, made on first use and then shared: every call hands
        /// out one more reference, and the default itself keeps one for the life of the process.
        /// </summary>
        internal static MATRIX.csclientsession* CreateDefaultSession()
        {
            lock (typeof(NativeMethods))
            {
                if (s_DefaultSession == null)
                    s_DefaultSession = Module1.CreateSession();
                AddRef((MATRIX.ReferencedObj*)s_DefaultSession);
                return s_DefaultSession;
            }
        }

        internal static MATRIX.csclient_status Connect(MATRIX.csclientsession* session, sbyte* address, sbyte* userId, sbyte* password, MATRIX.csclient_security_type security, uint timeout)
            => Module1.SessionConnect(session, address, userId, password, security, timeout);
        internal static MATRIX.csclient_status Disconnect(MATRIX.csclientsession* session) => Module1.SessionDisconnect(session);
        internal static MATRIX.csclient_status PostEvent(MATRIX.csclientsession* session, uint eventId, void* eventData, uint size, void* reserved)
            => Module1.SessionControl(session, eventId, eventData, size, reserved);
        /// <summary>The native form of an address in slot, or null for no address.</summary>
        internal static MATRIX._CS_ADDRESS* ToNative(Address address, MATRIX._CS_ADDRESS* slot)
        {
            if (address == null)
                return null;
            slot->ServerId = address.GetServerId();
            slot->ClientId = address.GetClientId();
            return slot;
        }

        internal static void FromNative(MATRIX._CS_ADDRESS* slot, Address address)
        {
            if (address != null)
            {
                address.SetServerId(slot->ServerId);
                address.SetClientId(slot->ClientId);
            }
        }

        internal static void* OperatorNew(int size) => Marshal.AllocHGlobal(size).ToPointer();
        internal static void OperatorDelete(void* p, int size) => Marshal.FreeHGlobal(new IntPtr(p));
    }

    /// <summary>
    /// The native client behind a ClientProxy: the library's event-handler client, whose C
    /// callbacks point at the proxy's On* entries.
    /// </summary>
    internal struct ClientInterface
    {
        // First, so a ClientInterface* is also the csclient* of the native client calls.
        internal MATRIX.csclient_eh Handler;
        // GCHandle of the delegates the native callbacks point at; they live as long as this.
        internal IntPtr Callbacks;
    }

    internal static unsafe class MATRIX64
    {
        internal static ClientInterface* new_ClientInterface()
        {
            ClientInterface* ci = (ClientInterface*)Marshal.AllocHGlobal(sizeof(ClientInterface));
            *ci = default(ClientInterface);
            return ci;
        }

        internal static ClientInterface* ConstructClientInterface(ClientInterface* ci, ClientProxy proxy)
        {
            Delegate[] callbacks = {
                new ClientUpdateDelegate(proxy.OnUserUpdate), new ClientInterfaceConnectReconnect(proxy.OnConnect),
                new ClientInterfaceConnectReconnect(proxy.OnReconnect), new ClientDisconnect(proxy.OnDisconnect),
                new ClientOnError(proxy.OnError) };
            MATRIX.csclient_events.CallbackData data;
            data.OnUpdate = Marshal.GetFunctionPointerForDelegate(callbacks[0]);
            data.OnConnect = Marshal.GetFunctionPointerForDelegate(callbacks[1]);
            data.OnReconnect = Marshal.GetFunctionPointerForDelegate(callbacks[2]);
            data.OnDisconnect = Marshal.GetFunctionPointerForDelegate(callbacks[3]);
            data.OnError = Marshal.GetFunctionPointerForDelegate(callbacks[4]);
            Module1.EventHandlerInit(&ci->Handler, &data);
            ci->Callbacks = GCHandle.ToIntPtr(GCHandle.Alloc(callbacks));
            return ci;
        }

        internal static void delete_ClientInterface(ClientInterface* ci)
        {
            if (ci == null)
                return;
            // Detached from its session first, so no callback runs once the delegates are freed.
            if (ci->Callbacks != IntPtr.Zero)
            {
                Module1.EventHandlerDestroy(&ci->Handler);
                GCHandle.FromIntPtr(ci->Callbacks).Free();
            }
            Marshal.FreeHGlobal(new IntPtr(ci));
        }

        internal static void ReportCallbackException(string message, Exception e) => Module1.WriteExceptionLog(message, e);
        internal static void delete_UInt64(void* p) => NativeMethods.OperatorDelete(p, 8);
    }

    /// <summary>The 8-byte block of a posted user event; it holds a GCHandle of the event data.</summary>
    internal struct _jsonobj { }

    internal static unsafe class ClientJson
    {
        internal static object EventDataFromJson(_jsonobj* data) => data == null ? null : GCHandle.FromIntPtr(*(IntPtr*)data).Target;
        internal static void DeleteEventData(_jsonobj* data) => GCHandle.FromIntPtr(*(IntPtr*)data).Free();
    }
}

internal static unsafe class status_init
{
    internal static void __csc_blob_info_copy(MATRIX._BLOB_INFO* dst, MATRIX._BLOB_INFO* src) => Matrix.Blob.BlobCheck(Module1.BlobCopy(dst, src));
}
