// Stand-in declarations for the MSVC C++/CLI runtime and STL internals that Module1.cs (the
// compiler's glue in the wrapper) names: std.*, c.*, the gcroot handle slots Gcroot*, and
// Module1's C runtime state. Nothing in the wrapper's public API reaches them; they only let
// Module1.cs compile. Functions are declared the way Module1 declares its own native-only ones.
using System;
using System.Runtime.CompilerServices;

namespace std
{
    /// <summary>
    /// These are empty, non-generic structs, unlike the STL templates and classes of the same
    /// names. They have no members, so their size says nothing about the real types.
    /// </summary>
    public struct _Container_base12 { }
    public struct _Iterator_base12 { }
    public struct _Nil { }
    public struct ios_base { }
    public struct condition_variable { }
    public struct ck { }
    public struct _Container_base0 { }
    public struct cp { public struct _Bxty { } }
    public struct _Iterator_base0 { }
    public struct exception { }
    public struct exception_ptr { }
    public struct basic_string { }
    public struct allocator { }
    public struct _Allocator_base { }
}

namespace c
{
    public struct LanguageSupport { }
    public enum Progress { NotStarted, Started, Finished }
    internal class ThisModule { }
    public class ModuleLoadException : Exception
    {
        public ModuleLoadException(string message) : base(message) { }
        public ModuleLoadException(string message, Exception innerException) : base(message, innerException) { }
    }
    public class ModuleLoadExceptionHandlerException : ModuleLoadException
    {
        public ModuleLoadExceptionHandlerException(string message, Exception innerException, Exception nestedException) : base(message, innerException) { NestedException = nestedException; }
        public Exception NestedException { get; }
    }
    internal class ModuleUninitializer
    {
        internal static readonly ModuleUninitializer _ModuleUninitializer = new ModuleUninitializer();
        /// <summary>
        /// The CRT's ModuleUninitializer keeps its handlers on a stack and runs them last in, first
        /// out from both DomainUnload and ProcessExit. Here each handler is added straight to
        /// DomainUnload in the order given, and ProcessExit is not hooked.
        /// </summary>
        internal void AddHandler(EventHandler handler) => AppDomain.CurrentDomain.DomainUnload += handler;
    }
}

public struct GcrootObject { }
public struct GcrootUpdateHandler { }
public struct GcrootValidateSSLCertificateHandler { }
public struct GcrootPasswordChangeHandler { }
public struct GcrootPasswordExpireHandler { }
public struct GcrootUserPostEventHandler { }
public struct GcrootWatchDownloadCompleteHandler { }
public struct GcrootSubscribeHandler { }
public struct GcrootQueryCompleteHandler { }
public struct GcrootRegisterStatusHandler { }
public struct GcrootAttachedServiceStatusHandler { }
public struct GcrootSubscriptionStatusHandler { }
public struct GcrootRecvQueueEmptyHandler { }
public struct GcrootWatchSubscriptionHandler { }
public struct GcrootWatchServiceHandler { }
public struct GcrootErrorHandler { }
public struct GcrootDisconnectHandler { }
public struct GcrootConnectReconnectHandler { }
public struct GcrootServiceResponseDelegate { }
public struct GcrootServiceRequestDelegate { }
public struct GcrootUpdateDelegate { }
public struct GcrootErrorMessage { }
public struct _s__ThrowInfo { }
public struct __std_exception_data { }
public struct _EXCEPTION_POINTERS { }
internal enum __scrt_native_startup_state { uninitialized, initializing, initialized }

internal partial class Module1
{
    internal static bool afm, initializedPerProcessDone, initializedNativeFromCctor, initializedNativeDone;
    internal static int domainCount;
    internal static unsafe delegate*<void>* __onexitbegin_m, __onexitend_m;
    internal static ulong __exit_list_size;
    internal static __scrt_native_startup_state __scrt_current_native_startup_state;
    internal static uint __scrt_native_dllmain_reason;
    [MethodImpl(MethodImplOptions.Unmanaged)] internal static extern unsafe void ExceptionDestroy(std.exception* p0);
    [MethodImpl(MethodImplOptions.Unmanaged)] internal static extern unsafe void* Allocate(ulong p0, ulong p1, bool p2);
    [MethodImpl(MethodImplOptions.Unmanaged)] internal static extern unsafe void Deallocate(void* p0, ulong p1, ulong p2);
    [MethodImpl(MethodImplOptions.Unmanaged)] internal static extern bool HasPerProcess();
    [MethodImpl(MethodImplOptions.Unmanaged)] internal static extern bool HasNative();
    [MethodImpl(MethodImplOptions.Unmanaged)] internal static extern void asz();
    [MethodImpl(MethodImplOptions.Unmanaged)] internal static extern unsafe void LanguageSupportInitializeCore(c.LanguageSupport* p0);
    [MethodImpl(MethodImplOptions.Unmanaged)] internal static extern void UninitializeDefaultDomain();
    [MethodImpl(MethodImplOptions.Unmanaged)] internal static extern void LockSet(object p0);
    [MethodImpl(MethodImplOptions.Unmanaged)] internal static extern object LockGet();
    [MethodImpl(MethodImplOptions.Unmanaged)] internal static extern void LockDestruct();
    [MethodImpl(MethodImplOptions.Unmanaged)] internal static extern void _app_exit_callback();
    [MethodImpl(MethodImplOptions.Unmanaged)] internal static extern void _exit_callback();
    [MethodImpl(MethodImplOptions.Unmanaged)] internal static extern unsafe void __ehvec_dtor(void* p0, ulong p1, ulong p2, delegate*<void*, void> p3);
}
