/*
 * Declares the enums the wrapper exposes publicly. The InternalInit methods cast native values
 * straight into several of them (RegistrationStatus, AttachedStatus, ServiceAttachStatus,
 * ServiceStatus, ServiceRunStatus), and a C# cast never checks the range, so a native value with
 * no named member arrives as an unnamed number instead of raising an error.
 */
namespace Matrix
{
    // The wrapper's public enums. Those cast from a MATRIX.* enum keep its order (stubs/MatrixNative/Native.cs).
    public enum ClientStatus { Success, NotInitialized, InvalidParameter, NotConnected, ConnectFailed, SendFailed }
    public enum BlobStatus { Ok, InvalidIndex, TypeMismatch, FieldNotFound, InvalidParameter, DuplicateField }
    public enum BlobFieldType { None, Int16, UInt16, Int32, UInt32, Int64, UInt64, Float, Double, Bool, String, Blob }
    public enum BlobCreateOption { Normal }
    public enum DisconnectReason { Unknown, UserRequest, ConnectionLost }
    public enum PasswordChangeStatus { Ok, Failed }
    public enum SecurityType { None }
    public enum SendFlags { Normal }
    public enum ConfigReaderStatus { Ok, NotFound }
    public enum QueryStatus { None }
    public enum ConfigReaderType { File, Registry, Database, Memory }
    /// <summary>
    /// Members are bit values that can be combined with |; Nothing = 0 means no bit is set.
    /// </summary>
    [System.Flags]
    public enum WatchFlag { Nothing = 0, Subscribe = 1 }
    public enum SubscriptionType { Normal }
    public enum SubscriptionStatus { None }
    public enum ServiceAttachStatus { None }
    public enum AttachedStatus { None }
    public enum ServiceStatus { None }
    public enum ServiceRunStatus { None, Running }
    public enum RegistrationStatus { None }
    public enum BasicSrvStatus { None }
    public enum DirectoryRequestTimeout { Default }
}
