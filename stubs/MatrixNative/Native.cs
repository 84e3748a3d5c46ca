// Stand-in for the header types of the native Matrix client library (namespace MATRIX), which is
// not available here. Compiled into Matrix.dll next to the wrapper, as the C++/CLI build did with
// the real headers. The enums keep one order with the wrapper's Matrix.* enums (they are cast by
// value); the layouts that both sides read are those of stubs/MatrixNative/matrixnative.c.
using System.Runtime.InteropServices;

namespace MATRIX
{
    public enum blob_status { BLOB_OK, BLOB_INVALID_INDEX, BLOB_TYPE_MISMATCH, BLOB_FIELD_NOT_FOUND, BLOB_INVALID_PARAMETER, BLOB_DUPLICATE_FIELD }
    public enum blob_create_option { blob_create_normal }
    public enum blob_field_type { blob_none, blob_int16, blob_uint16, blob_int32, blob_uint32, blob_int64, blob_uint64, blob_float, blob_double, blob_bool, blob_string, blob_blob }
    public enum blobtime_compare { blobtime_compare_all }
    public enum blobtime_rettype { blobtime_rettype_nanoseconds }
    public enum blobxml_option { blobxml_option_normal }
    public enum configreader_status { configreader_status_ok, configreader_status_not_found }
    public enum cscl_watch_flag { cscl_watch_nothing, cscl_watch_subscribe }
    public enum csclient_cancel_all_type { csclient_cancel_all }
    public enum csclient_disconnect_reason { csclient_disconnect_unknown, csclient_disconnect_user_request, csclient_disconnect_connection_lost }
    public enum csclient_password_change_status { csclient_password_change_ok, csclient_password_change_failed }
    public enum csclient_security_type { csclient_security_none }
    public enum csclient_send_flags { csclient_send_normal }
    public enum csclient_service_status { csclient_service_none }
    public enum csclient_status { csclient_success, csclient_not_initialized, csclient_invalid_parameter, csclient_not_connected, csclient_connect_failed, csclient_send_failed }
    public enum service_request_confirmation_status { service_request_none }

    /// <summary>Header of every reference-counted native object: the count, then its destructor.</summary>
    public struct ReferencedObj
    {
        public static unsafe int AddRef(ConfigReader* p) => Module1.ReferencedObjAddRef((ReferencedObj*)p);
        public static unsafe int Release(ConfigReader* p) => Module1.ReferencedObjRelease((ReferencedObj*)p);
    }
    public struct ConfigReader { }
    public struct IniConfigReader { }
    public struct RegistryConfigReader { public static unsafe RegistryConfigReader* Create() => Module1.CreateRegistryConfigReader(); }
    public struct MemoryConfigReader { public static unsafe MemoryConfigReader* Create() => Module1.CreateMemoryConfigReader(); }
    /// <summary>The file reader is the ini-file reader of the library.</summary>
    public struct FileConfigReader { public static unsafe IniConfigReader* Create() => Module1.CreateIniConfigReader(); }

    public struct _BLOB_INFO { }
    public struct csclientsession { }
    public struct csclient { }
    public struct csdb_context { }
    public struct fa_malloc_wrap { }
    public struct _CS_ADDRESS { public uint ServerId, ClientId; }
    public struct _blob_timestamp { public ushort wYear, wMonth, wDay, wHour, wMinute, wSecond; public uint dwNanoseconds; }
    /// <summary>Tolerances used when two floating-point fields are compared.</summary>
    public struct _blob_compare { public float FloatPrecision; public double DoublePrecision; }
    /// <summary>One update handed to a client's update callback; valid for the callback only.</summary>
    public unsafe struct _csclient_update { public uint ServiceId; public sbyte* Subscription; public _BLOB_INFO* Blob; }
    /// <summary>A native client that reports its events through a table of C callbacks.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 128)]
    public struct csclient_eh { }
    public static class csclient_events
    {
        public struct CallbackData { public System.IntPtr OnUpdate, OnConnect, OnReconnect, OnDisconnect, OnError; }
    }

    public struct csservice_results
    {
        public unsafe ulong ServiceInfoLen() { fixed (csservice_results* p = &this) return Module1.ServiceResultsGetCount(p); }
        public unsafe csservice_info* ServiceInfoAt(ulong i) { fixed (csservice_results* p = &this) return Module1.ServiceResultsGetInfo(p, i); }
        public unsafe service_request_confirmation_status QueryExecStatus { get { fixed (csservice_results* p = &this) return Module1.ServiceResultsGetStatus(p); } }
    }
    public struct csservice_info { }
    public unsafe struct _csclient_service_attached_status { public uint ServiceId, VirtualServiceId; public int AttachStatus, ServiceAttachStatus; public ulong AttachToken; public _BLOB_INFO* MetaData; }
    public unsafe struct _csclient_service_registration_status { public uint ServiceId, RegisterToken; public int Status; public sbyte* Name; public _BLOB_INFO* MetaData; }
    public unsafe struct _csclient_watch_service { public uint ServiceId, TransactionId; public byte Registered, RemoveSourceAddress; public int Status, RunStatus, AttachedStatus, AttachStatus; public sbyte* Name, Uuid, ParentUuid; public _CS_ADDRESS SourceAddress, DirectoryAddress; public _BLOB_INFO* MetaData, Reason; }
    public unsafe struct _csclient_watch_subscription { public uint ServiceId; public int RefCount, UserId, SubType; public byte Subscribe, InitialWatch; public sbyte* Subscription; public _CS_ADDRESS SourceAddress; public _blob_timestamp StartTime; }
    public struct _password_expire_info { public byte IsExpired; public _blob_timestamp ExpireDate; }
    public unsafe struct _certificate_info { public sbyte* SerialNumber, Issuer, Subject, Error; public ulong Token; public _blob_timestamp ValidFrom, ValidTill; }
    /// <summary>Subscribe (or unsubscribe) Count subscriptions; ServiceIds, when not null, holds one id for each.</summary>
    public unsafe struct _sub_ex_info { public uint* ServiceIds; public sbyte** Subscriptions; public uint Count; public bool Subscribe, SubscribeOnReconnect; public int SubType; public uint Timeout, Weight; public ulong UserData; public _CS_ADDRESS* DestinationAddress; }
    public unsafe struct _watch_filter_data { public sbyte* SubFilter; }
    public unsafe struct _watch_ex_info { public uint ServiceId; public cscl_watch_flag Flags; public uint Timeout, Weight; public int SubType; public sbyte* SubscriptionFilter; public _CS_ADDRESS* DestinationAddress; }
    public unsafe struct _BINDING_INFO { public sbyte* InterfaceName, InterfaceDescription; public uint ServiceId, ServiceIdRet, Timeout, RegisterToken; public bool Register, Attach; public int RunStatus; public _BLOB_INFO* BindingMetadata, BindingMetadataRet; }
    public unsafe struct _SERVICE_STATUS_INFO { public sbyte* ServiceName; public uint ServiceId; public csclient_service_status Status; public int RunStatus, AttachStatus; public bool SendModifyMessage; public _CS_ADDRESS* ServiceAddress; public _BLOB_INFO* Reason; }
    public unsafe struct _CS_CONNECT_EX { public sbyte* ProtocolAddress, UserId, PriviledgedUserId, Password; public csclient_security_type Security; public bool Async, RetryConnect, NonDirectoryConnection, NotifyDefaultConnectionOfFailure; public csclientsession* DefaultSession; public uint DirReqTimeout; }
    public struct _service_request_info { }
    public struct _REGISTER_INFO { }
    public struct _CS_SEND_QUEUE_COUNTERS { }
    public struct _CS_DISCONNECT_EX { }
}
