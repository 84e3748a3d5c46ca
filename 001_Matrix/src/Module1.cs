/*
 * Declares the native entry points this program calls and supplies the managed helpers around
 * them. The entry points cover blob records and timestamps, client and session calls, C runtime
 * routines and C++ exception support. Most helpers work on one 8-byte slot that holds a GCHandle
 * value, which lets native structures keep delegates, strings or objects alive. Each slot kind
 * follows the same order: Alloc writes the handle, Set and Get change or read its target, and Free
 * releases it and zeroes the slot. Module startup and teardown run through Initialize, Cleanup,
 * DomainUnload and DomainExitCallback, which share domainCount, the progress flags and the exit
 * callbacks. The TRACE symbol keeps the Trace.TraceError call in WriteExceptionLog compiled in,
 * because Trace methods are conditional on that symbol.
 */
#define TRACE

internal partial class Module1 {
    /// <summary>
    /// The first DomainUnload call that gets past its initialized check sets this to 1 with
    /// Interlocked.Exchange, so every later unload event skips the exit work. ResetUninitialized
    /// puts it back to 0. FixedAddressValueType keeps this static, and the others marked the same
    /// way, at one address for its whole lifetime, so a native pointer taken to it stays valid.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType] internal static int uninitialized;
    /// <summary>
    /// Progress marker for vtable setup. In this class only ResetInitializedVtables writes it,
    /// putting it back to NotStarted.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType] internal static c.Progress initializedVtables;
    /// <summary>
    /// Progress marker for native startup. ResetInitializedNative returns it to NotStarted. It is a
    /// different field from initializedNativeDone, the bool that NeedsInitialization and
    /// DomainExitCallback read and clear.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType] internal static c.Progress initializedNative;
    /// <summary>
    /// DomainUnload returns at once while this is 0, so unload handling only runs after something
    /// has made it nonzero. ResetInitialized sets it back to 0.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType] internal static int initialized;
    /// <summary>
    /// In this class only ResetIsDefaultDomain writes it, setting it to false.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType] internal static bool isDefaultDomain;
    /// <summary>
    /// Progress marker for per-process setup, returned to NotStarted by ResetInitializedPerProcess.
    /// NeedsInitialization and DomainExitCallback use the separate initializedPerProcessDone flag,
    /// not this field.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType] internal static c.Progress initializedPerProcess;
    /// <summary>
    /// Progress marker for per-app-domain setup, returned to NotStarted by
    /// ResetInitializedPerAppDomain.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType] internal static c.Progress initializedPerAppDomain;
    /// <summary>
    /// End pointer of the app-domain exit list. _initatexit_app_domain sets it equal to the begin
    /// pointer, which means the list is empty. Both fields hold the value that EncodePointer
    /// returned, not a raw address.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType] internal unsafe static delegate*<void>* __onexitend_app_domain;
    /// <summary>
    /// Raw GCHandle value for the lock object, or null when no handle is stored here. GetLockObject
    /// turns a non-null value back into a GCHandle. SetLockObject clears this field before it
    /// passes the new object to LockSet.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType] internal unsafe static void* lockHandle;
    /// <summary>
    /// Counts outstanding InitializeLock calls. AddLockRef restarts it at 0 whenever it makes a new
    /// lock object and then adds one. ReleaseLockRef subtracts one and tears the lock down when the
    /// count reaches 0. Example: two InitializeLock calls give 2, the first ReleaseLock leaves 1,
    /// and the second reaches 0 and calls LockDestruct.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType] internal static int lockRefCount;
    /// <summary>
    /// Capacity of the app-domain exit list, counted in entries. It is set to 32, the number of
    /// 8-byte function pointers that fit in the 256 bytes that _initatexit_app_domain allocates.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType] internal static ulong __exit_list_size_app_domain;
    /// <summary>
    /// Start of the app-domain exit list, stored in encoded form. Pass it through DecodePointer
    /// before reading or writing any entry, because the stored value is not a usable address.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType] internal unsafe static delegate*<void>* __onexitbegin_app_domain;
    /// <summary>
    /// Reverses EncodePointer and returns the address that was encoded. Both _initatexit helpers
    /// store only encoded list pointers, so any code that walks those lists needs this call first.
    /// The ReliabilityContract lets it be called inside constrained execution regions.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint = "DecodePointer"), System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success), System.Security.SecurityCritical] public static extern unsafe void* DecodePointer(void* _Ptr);
    /// <summary>
    /// Returns an encoded form of the address it receives. The exit list setup stores this result
    /// instead of the AllocHGlobal address, so a stored list pointer cannot be dereferenced without
    /// DecodePointer.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint = "EncodePointer"), System.Security.SecurityCritical, System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)] public static extern unsafe void* EncodePointer(void* _Ptr);
    /// <summary>
    /// Declared with MethodImplOptions.Unmanaged and PreserveSig but no DllImport, so no library
    /// name is given for it, unlike the matrixnative entries below. It takes and returns a
    /// _blob_compare pointer, and the caller provides the storage it works on.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX._blob_compare* BlobCompareInit(MATRIX._blob_compare* p0);
    /// <summary>
    /// Like the previous entry it has no DllImport. It takes a parent blob, a ulong index and the
    /// address of the caller's _BLOB_INFO pointer, which receives the child. Check the blob_status
    /// result before using that pointer.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobGetChildAt(MATRIX._BLOB_INFO* p0, ulong p1, MATRIX._BLOB_INFO** p2);
    /// <summary>
    /// The same lookup keyed by an sbyte* name instead of an index. The child pointer is written
    /// through the double pointer p2, so pass the address of a local variable, never a null
    /// pointer.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobGetChildByName(MATRIX._BLOB_INFO* p0, sbyte* p1, MATRIX._BLOB_INFO** p2);
    /// <summary>
    /// The library is the native client's stand-in, libmatrixnative (stubs/MatrixNative), loaded at
    /// run time; the same holds for every entry below.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobTimeSetNow(MATRIX._blob_timestamp* p0);
    /// <summary>
    /// All matrixnative entries share these settings. Cdecl means the caller clears the arguments
    /// from the stack. SetLastError makes the runtime save the native last error after each call,
    /// which Marshal.GetLastWin32Error can read. PreserveSig returns the blob_status as it comes,
    /// with no exception raised, so callers must check it themselves. CharSet has no effect here
    /// because every argument is a raw pointer or a plain value.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobTimeSetUtcNow(MATRIX._blob_timestamp* p0);
    /// <summary>
    /// Fills the caller's _blob_timestamp through p0 and reports success by blob_status, like the
    /// other BlobTimeSet entries. The timestamp has to be writable memory that stays in place for
    /// the call, for example a local or a fixed field.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobTimeSetMin(MATRIX._blob_timestamp* p0);
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobTimeSetMax(MATRIX._blob_timestamp* p0);
    /// <summary>
    /// Reads p1 bytes from the sbyte* buffer p0 and writes the parsed result into the timestamp at
    /// p2. The bool p3 crosses as a single byte because of UnmanagedType.U1, so the native side
    /// sees 0 or 1 rather than a four-byte BOOL.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobTimeParse(sbyte* p0, ulong p1, MATRIX._blob_timestamp* p2, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]  bool p3);
    /// <summary>
    /// Returns a raw long instead of a status, so this signature has no separate error code to
    /// check. p2, a blobtime_rettype, is passed through by value to select the kind of result.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe long BlobTimeDifference(MATRIX._blob_timestamp* p0, MATRIX._blob_timestamp* p1, MATRIX.blobtime_rettype p2);
    /// <summary>
    /// Takes three timestamp pointers and a blobtime_compare mode and returns a plain int, not a
    /// blob_status. All three timestamps must point to valid memory for the duration of the call.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe int BlobTimeCompareRange(MATRIX._blob_timestamp* p0, MATRIX._blob_timestamp* p1, MATRIX._blob_timestamp* p2, MATRIX.blobtime_compare p3);
    /// <summary>
    /// Compares two timestamps under the blobtime_compare mode p2. The int result comes back as is.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe int BlobTimeCompareWith(MATRIX._blob_timestamp* p0, MATRIX._blob_timestamp* p1, MATRIX.blobtime_compare p2);
    /// <summary>
    /// Compares two timestamps with no mode argument and returns an int.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe int BlobTimeCompare(MATRIX._blob_timestamp* p0, MATRIX._blob_timestamp* p1);
    /// <summary>
    /// Writes a new blob pointer into *p0, so the caller passes the address of its own _BLOB_INFO*
    /// variable. p1 is a blob_create_option value. Check the status before *p0 is used, because
    /// this signature gives no other sign of failure.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobCreate(MATRIX._BLOB_INFO** p0, MATRIX.blob_create_option p1);
    /// <summary>
    /// Looks up a field by the ulong index p1 and writes its size through p2. An out-of-range index
    /// is reported only through the returned blob_status.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobGetFieldSize(MATRIX._BLOB_INFO* p0, ulong p1, ulong* p2);
    /// <summary>
    /// Returns the field count directly as a ulong, with no status. Valid indexes for the At
    /// entries run from 0 to this count minus one.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe ulong BlobGetFieldCount(MATRIX._BLOB_INFO* p0);
    /// <summary>
    /// This entry and the next three (Lock, Unlock, Release) take only the blob pointer and return
    /// blob_status. None of them receives a size or name, so they act on the blob as a whole.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobClear(MATRIX._BLOB_INFO* p0);
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobLock(MATRIX._BLOB_INFO* p0);
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobUnlock(MATRIX._BLOB_INFO* p0);
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobRelease(MATRIX._BLOB_INFO* p0);
    /// <summary>
    /// Returns the blob size directly as a ulong, with no status to show failure.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe ulong BlobGetSize(MATRIX._BLOB_INFO* p0);
    /// <summary>
    /// The name comes back as an sbyte* written into *p2, not as a managed string. Convert it, for
    /// example with Marshal.PtrToStringAnsi, to get a .NET string.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobGetFieldName(MATRIX._BLOB_INFO* p0, ulong p1, sbyte** p2);
    /// <summary>
    /// The bool p1 is marshaled as one byte, matching a one-byte native flag.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobSetReadOnly(MATRIX._BLOB_INFO* p0, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]  bool p1);
    /// <summary>
    /// Takes only the blob pointer and returns a status.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobCompact(MATRIX._BLOB_INFO* p0);
    /// <summary>
    /// Adds a field named by the sbyte* p1, with blob_field_type p2 and the ulong p3. The call
    /// writes a ulong through p4, so p4 must point to writable storage.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobAddField(MATRIX._BLOB_INFO* p0, sbyte* p1, MATRIX.blob_field_type p2, ulong p3, ulong* p4);
    /// <summary>
    /// Works on two blobs in one call: p0 and p1. The order of the two pointers matters for any
    /// copy, so keep the argument order the native signature expects.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobCopy(MATRIX._BLOB_INFO* p0, MATRIX._BLOB_INFO* p1);
    /// <summary>
    /// Compares the field named p2 in two blobs, using a _blob_compare block of the kind
    /// BlobCompareInit takes. The int result is returned unchanged.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe int BlobCompareField(MATRIX._BLOB_INFO* p0, MATRIX._BLOB_INFO* p1, sbyte* p2, MATRIX._blob_compare* p3);
    /// <summary>
    /// The Ex form adds a one-byte bool flag after the compare block.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe int BlobCompareEx(MATRIX._BLOB_INFO* p0, MATRIX._BLOB_INFO* p1, MATRIX._blob_compare* p2, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]  bool p3);
    /// <summary>
    /// Compares two blobs under a _blob_compare block and returns an int.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe int BlobCompareFields(MATRIX._BLOB_INFO* p0, MATRIX._BLOB_INFO* p1, MATRIX._blob_compare* p2);
    /// <summary>
    /// Same argument list as BlobCompareFields, with the int result returned as is.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe int BlobCompareValues(MATRIX._BLOB_INFO* p0, MATRIX._BLOB_INFO* p1, MATRIX._blob_compare* p2);
    /// <summary>
    /// Takes a ulong index and two sbyte* strings. Both strings must stay valid for the whole call.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobRenameField(MATRIX._BLOB_INFO* p0, ulong p1, sbyte* p2, sbyte* p3);
    /// <summary>
    /// Takes only the blob pointer.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobReset(MATRIX._BLOB_INFO* p0);
    /// <summary>
    /// Builds a blob from p1 bytes of text at p0 and writes the new pointer into *p2, under the
    /// blobxml_option p3. The buffer length is explicit, so the text does not have to be
    /// terminated.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobFromXml(sbyte* p0, ulong p1, MATRIX._BLOB_INFO** p2, MATRIX.blobxml_option p3);
    /// <summary>
    /// Searches by the sbyte* name p1 and writes a ulong index through p2. p3 is a one-byte bool.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobFindField(MATRIX._BLOB_INFO* p0, sbyte* p1, ulong* p2, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]  bool p3);
    /// <summary>
    /// Takes only the blob pointer and returns blob_status.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobValidate(MATRIX._BLOB_INFO* p0);
    /// <summary>
    /// Returns an int rather than a blob_status, so an error and a negative answer are not told
    /// apart by this signature.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe int BlobHasField(MATRIX._BLOB_INFO* p0, sbyte* p1);
    /// <summary>
    /// Index form of BlobHasField, taking a ulong position.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe int BlobHasFieldAt(MATRIX._BLOB_INFO* p0, ulong p1);
    /// <summary>
    /// Writes a text pointer into *p1 and takes a ulong p2. The text comes back as unmanaged
    /// memory, not as a managed string.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobToXml(MATRIX._BLOB_INFO* p0, sbyte** p1, ulong p2);
    /// <summary>
    /// Removes a field named by the sbyte* p1.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobRemoveField(MATRIX._BLOB_INFO* p0, sbyte* p1);
    /// <summary>
    /// Removes a field at the ulong index p1. After a removal, later indexes cannot be assumed to
    /// keep their positions.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobRemoveFieldAt(MATRIX._BLOB_INFO* p0, ulong p1);
    /// <summary>
    /// Two-blob operation without options. BlobMergeEx below adds a bool.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobMerge(MATRIX._BLOB_INFO* p0, MATRIX._BLOB_INFO* p1);
    /// <summary>
    /// Combines a named field across two blobs, with two sbyte* names and a one-byte bool.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobMergeField(MATRIX._BLOB_INFO* p0, MATRIX._BLOB_INFO* p1, sbyte* p2, sbyte* p3, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]  bool p4);
    /// <summary>
    /// Two blobs and a one-byte bool.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobMergeEx(MATRIX._BLOB_INFO* p0, MATRIX._BLOB_INFO* p1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]  bool p2);
    /// <summary>
    /// Copies between two blobs the field at the ulong index p2.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobCopyFieldAt(MATRIX._BLOB_INFO* p0, MATRIX._BLOB_INFO* p1, ulong p2);
    /// <summary>
    /// Named form of the copy, taking two sbyte* names.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobCopyField(MATRIX._BLOB_INFO* p0, MATRIX._BLOB_INFO* p1, sbyte* p2, sbyte* p3);
    /// <summary>
    /// Two-blob operation returning blob_status.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobAppend(MATRIX._BLOB_INFO* p0, MATRIX._BLOB_INFO* p1);
    /// <summary>
    /// Six arguments: the blob, an sbyte** that receives output, a ulong, an sbyte*, a ulong* that
    /// the call writes, and an sbyte passed by value as a single byte.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobSerialize(MATRIX._BLOB_INFO* p0, sbyte** p1, ulong p2, sbyte* p3, ulong* p4, sbyte p5);
    /// <summary>
    /// Declared under the C library name wctomb but bound to matrixnative. The char crosses as a
    /// 16-bit value (UnmanagedType.U2). Under the standard C contract the result is the number of
    /// bytes written to p0, or -1 for a character that cannot be converted.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe int wctomb(sbyte* p0, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U2)]  char p1);
    /// <summary>
    /// Declared under the C name malloc but bound to matrixnative. The size goes in as ulong and
    /// the block comes back as void*. Release such a block with the free entry from the same
    /// library, not with Marshal.FreeHGlobal.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe void* malloc(ulong p0);
    /// <summary>
    /// Writes the index of the field named p1 through p2.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobGetFieldIndex(MATRIX._BLOB_INFO* p0, sbyte* p1, ulong* p2);
    /// <summary>
    /// Writes a length for the field named p1 through p2.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobGetFieldLength(MATRIX._BLOB_INFO* p0, sbyte* p1, ulong* p2);
    /// <summary>
    /// Writes p3 bytes from p2 into the field at index p1. When the source is a managed array, pin
    /// it with fixed for the duration of the call.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobSetBinaryAt(MATRIX._BLOB_INFO* p0, ulong p1, byte* p2, ulong p3);
    /// <summary>
    /// Named form of BlobSetBinaryAt, with the same pointer and length rules.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobSetBinary(MATRIX._BLOB_INFO* p0, sbyte* p1, byte* p2, ulong p3);
    /// <summary>
    /// The value crosses as a raw byte, not as a marshaled bool, so any nonzero byte reaches the
    /// native side unchanged.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobSetBool(MATRIX._BLOB_INFO* p0, sbyte* p1, byte p2);
    /// <summary>
    /// Index form of BlobSetBool, also taking a raw byte.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobSetBoolAt(MATRIX._BLOB_INFO* p0, ulong p1, byte p2);
    /// <summary>
    /// Copies into the caller's buffer p2, whose capacity is given by p3. The buffer must be at
    /// least that large.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobGetBinary(MATRIX._BLOB_INFO* p0, sbyte* p1, byte* p2, ulong p3);
    /// <summary>
    /// This and the typed Get...Array entries after it share one shape. The array address comes
    /// back through the pointer-to-pointer p2 and the element count through the ulong* p3, so pass
    /// the addresses of two locals. The returned address points to unmanaged memory.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobGetDoubleArray(MATRIX._BLOB_INFO* p0, sbyte* p1, double** p2, ulong* p3);
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobGetFloatArray(MATRIX._BLOB_INFO* p0, sbyte* p1, float** p2, ulong* p3);
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobGetUInt64Array(MATRIX._BLOB_INFO* p0, sbyte* p1, ulong** p2, ulong* p3);
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobGetUInt32Array(MATRIX._BLOB_INFO* p0, sbyte* p1, uint** p2, ulong* p3);
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobGetUInt16Array(MATRIX._BLOB_INFO* p0, sbyte* p1, ushort** p2, ulong* p3);
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobGetInt64Array(MATRIX._BLOB_INFO* p0, sbyte* p1, long** p2, ulong* p3);
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobGetInt32Array(MATRIX._BLOB_INFO* p0, sbyte* p1, int** p2, ulong* p3);
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobGetInt16Array(MATRIX._BLOB_INFO* p0, sbyte* p1, short** p2, ulong* p3);
    /// <summary>
    /// Same shape as the array getters, returning an sbyte pointer and a ulong count.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobGetStringData(MATRIX._BLOB_INFO* p0, sbyte* p1, sbyte** p2, ulong* p3);
    /// <summary>
    /// Byte-array form of the same out-pointer and count pattern.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobGetByteArray(MATRIX._BLOB_INFO* p0, sbyte* p1, byte** p2, ulong* p3);
    /// <summary>
    /// Byte data again, through the same out pointer and count.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobGetBinaryData(MATRIX._BLOB_INFO* p0, sbyte* p1, byte** p2, ulong* p3);
    /// <summary>
    /// Writes an int type code through p2.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobGetFieldTypeCode(MATRIX._BLOB_INFO* p0, sbyte* p1, int* p2);
    /// <summary>
    /// Writes a byte count for the named field through p2.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobGetFieldByteCount(MATRIX._BLOB_INFO* p0, sbyte* p1, ulong* p2);
    /// <summary>
    /// The name comes back through a char**, that is, as a pointer to 16-bit characters. Read it
    /// with Marshal.PtrToStringUni.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobGetFieldNameWide(MATRIX._BLOB_INFO* p0, ulong p1, char** p2);
    /// <summary>
    /// Writes a pointer to the type name of the field at index p1 into *p2.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobGetFieldTypeName(MATRIX._BLOB_INFO* p0, ulong p1, sbyte** p2);
    /// <summary>
    /// Returns blob_field_type directly, with no separate status.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_field_type BlobGetFieldTypeAt(MATRIX._BLOB_INFO* p0, ulong p1);
    /// <summary>
    /// None of the four BlobNew overloads sets EntryPoint, so all four bind by the method name to
    /// the same unmanaged export. Only the argument lists differ. This one takes an existing blob
    /// pointer as p1 together with a create option.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobNew(MATRIX._BLOB_INFO** p0, MATRIX._BLOB_INFO* p1, MATRIX.blob_create_option p2);
    /// <summary>
    /// The overload taking a ulong p1 before the option.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobNew(MATRIX._BLOB_INFO** p0, ulong p1, MATRIX.blob_create_option p2);
    /// <summary>
    /// The overload with only the out pointer and the option.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobNew(MATRIX._BLOB_INFO** p0, MATRIX.blob_create_option p1);
    /// <summary>
    /// The overload taking p2 bytes from p1, a one-byte bool p3 and the option.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobNew(MATRIX._BLOB_INFO** p0, byte* p1, ulong p2, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]  bool p3, MATRIX.blob_create_option p4);
    /// <summary>
    /// Declared under the C name wcstombs_s but bound to matrixnative. Under the standard C
    /// contract the arguments are: the out count, the destination, its size in bytes, the wide
    /// source and the maximum count. The result is 0 on success.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe int wcstombs_s(ulong* p0, sbyte* p1, ulong p2, char* p3, ulong p4);
    /// <summary>
    /// Takes the address of the caller's blob pointer, not the pointer itself, and returns an int.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe int BlobDelete(MATRIX._BLOB_INFO** p0);
    /// <summary>
    /// Takes a blob pointer and returns an int.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe int BlobAddRef(MATRIX._BLOB_INFO* p0);
    /// <summary>
    /// Pairs with the malloc entry above. Pass only blocks that came from that allocator.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe void free(void* p0);
    /// <summary>
    /// This and the following Set...Array entries take a field name, a pointer to the source
    /// elements and a ulong length. A managed array passed here must be pinned with fixed until the
    /// call returns.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobSetDoubleArray(MATRIX._BLOB_INFO* p0, sbyte* p1, double* p2, ulong p3);
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobSetFloatArray(MATRIX._BLOB_INFO* p0, sbyte* p1, float* p2, ulong p3);
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobSetUInt64Array(MATRIX._BLOB_INFO* p0, sbyte* p1, ulong* p2, ulong p3);
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobSetUInt32Array(MATRIX._BLOB_INFO* p0, sbyte* p1, uint* p2, ulong p3);
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobSetUInt16Array(MATRIX._BLOB_INFO* p0, sbyte* p1, ushort* p2, ulong p3);
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobSetInt64Array(MATRIX._BLOB_INFO* p0, sbyte* p1, long* p2, ulong p3);
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobSetInt32Array(MATRIX._BLOB_INFO* p0, sbyte* p1, int* p2, ulong p3);
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobSetInt16Array(MATRIX._BLOB_INFO* p0, sbyte* p1, short* p2, ulong p3);
    /// <summary>
    /// Takes text as an sbyte* plus an explicit ulong length, so the source does not need to end in
    /// a zero byte.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobSetString(MATRIX._BLOB_INFO* p0, sbyte* p1, sbyte* p2, ulong p3);
    /// <summary>
    /// The scalar setters that follow pass the value itself, with no pointer, so no pinning is
    /// needed for the value.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobSetDouble(MATRIX._BLOB_INFO* p0, sbyte* p1, double p2);
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobSetFloat(MATRIX._BLOB_INFO* p0, sbyte* p1, float p2);
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobSetUInt64(MATRIX._BLOB_INFO* p0, sbyte* p1, ulong p2);
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobSetUInt32(MATRIX._BLOB_INFO* p0, sbyte* p1, uint p2);
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobSetUInt16(MATRIX._BLOB_INFO* p0, sbyte* p1, ushort p2);
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobSetInt64(MATRIX._BLOB_INFO* p0, sbyte* p1, long p2);
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobSetInt32(MATRIX._BLOB_INFO* p0, sbyte* p1, int p2);
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobSetInt16(MATRIX._BLOB_INFO* p0, sbyte* p1, short p2);
    /// <summary>
    /// Same shape as BlobSetString: a pointer and a ulong length.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobSetChars(MATRIX._BLOB_INFO* p0, sbyte* p1, sbyte* p2, ulong p3);
    /// <summary>
    /// Passes the timestamp by pointer. The _blob_timestamp must stay valid for the call.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobSetTime(MATRIX._BLOB_INFO* p0, sbyte* p1, MATRIX._blob_timestamp* p2);
    /// <summary>
    /// Passes another blob by pointer as the value of the named field.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobSetBlob(MATRIX._BLOB_INFO* p0, sbyte* p1, MATRIX._BLOB_INFO* p2);
    /// <summary>
    /// Passes the byte by value.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobSetByte(MATRIX._BLOB_INFO* p0, sbyte* p1, byte p2);
    /// <summary>
    /// Wide text as char*, which is 16-bit units, plus a ulong length.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobSetWideString(MATRIX._BLOB_INFO* p0, sbyte* p1, char* p2, ulong p3);
    /// <summary>
    /// The Add form of the wide-string setter, with the same arguments.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobAddWideString(MATRIX._BLOB_INFO* p0, sbyte* p1, char* p2, ulong p3);
    /// <summary>
    /// The Add...Array family mirrors Set...Array: a name, a source pointer and a ulong length. The
    /// same pinning rule holds for managed arrays.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobAddDoubleArray(MATRIX._BLOB_INFO* p0, sbyte* p1, double* p2, ulong p3);
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobAddFloatArray(MATRIX._BLOB_INFO* p0, sbyte* p1, float* p2, ulong p3);
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobAddUInt64Array(MATRIX._BLOB_INFO* p0, sbyte* p1, ulong* p2, ulong p3);
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobAddUInt32Array(MATRIX._BLOB_INFO* p0, sbyte* p1, uint* p2, ulong p3);
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobAddUInt16Array(MATRIX._BLOB_INFO* p0, sbyte* p1, ushort* p2, ulong p3);
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobAddInt64Array(MATRIX._BLOB_INFO* p0, sbyte* p1, long* p2, ulong p3);
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobAddInt32Array(MATRIX._BLOB_INFO* p0, sbyte* p1, int* p2, ulong p3);
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobAddInt16Array(MATRIX._BLOB_INFO* p0, sbyte* p1, short* p2, ulong p3);
    /// <summary>
    /// The Add form of BlobSetString.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobAddString(MATRIX._BLOB_INFO* p0, sbyte* p1, sbyte* p2, ulong p3);
    /// <summary>
    /// The Add scalar family passes values directly, like the Set scalars.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobAddDouble(MATRIX._BLOB_INFO* p0, sbyte* p1, double p2);
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobAddFloat(MATRIX._BLOB_INFO* p0, sbyte* p1, float p2);
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobAddUInt64(MATRIX._BLOB_INFO* p0, sbyte* p1, ulong p2);
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobAddUInt32(MATRIX._BLOB_INFO* p0, sbyte* p1, uint p2);
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobAddUInt16(MATRIX._BLOB_INFO* p0, sbyte* p1, ushort p2);
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobAddInt64(MATRIX._BLOB_INFO* p0, sbyte* p1, long p2);
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobAddInt32(MATRIX._BLOB_INFO* p0, sbyte* p1, int p2);
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobAddInt16(MATRIX._BLOB_INFO* p0, sbyte* p1, short p2);
    /// <summary>
    /// The Add form of BlobSetChars.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobAddChars(MATRIX._BLOB_INFO* p0, sbyte* p1, sbyte* p2, ulong p3);
    /// <summary>
    /// Takes the timestamp by pointer.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobAddTime(MATRIX._BLOB_INFO* p0, sbyte* p1, MATRIX._blob_timestamp* p2);
    /// <summary>
    /// Takes a nested blob by pointer.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobAddBlob(MATRIX._BLOB_INFO* p0, sbyte* p1, MATRIX._BLOB_INFO* p2);
    /// <summary>
    /// The ...ArrayAt setters address a field by ulong index instead of by name. The pointer and
    /// length rules are the same.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobSetDoubleArrayAt(MATRIX._BLOB_INFO* p0, ulong p1, double* p2, ulong p3);
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobSetFloatArrayAt(MATRIX._BLOB_INFO* p0, ulong p1, float* p2, ulong p3);
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobSetUInt64ArrayAt(MATRIX._BLOB_INFO* p0, ulong p1, ulong* p2, ulong p3);
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobSetUInt32ArrayAt(MATRIX._BLOB_INFO* p0, ulong p1, uint* p2, ulong p3);
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobSetUInt16ArrayAt(MATRIX._BLOB_INFO* p0, ulong p1, ushort* p2, ulong p3);
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobSetInt64ArrayAt(MATRIX._BLOB_INFO* p0, ulong p1, long* p2, ulong p3);
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobSetInt32ArrayAt(MATRIX._BLOB_INFO* p0, ulong p1, int* p2, ulong p3);
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobSetInt16ArrayAt(MATRIX._BLOB_INFO* p0, ulong p1, short* p2, ulong p3);
    /// <summary>
    /// Index form of BlobSetString.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobSetStringAt(MATRIX._BLOB_INFO* p0, ulong p1, sbyte* p2, ulong p3);
    /// <summary>
    /// Index-based scalar setters, passing values directly.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobSetDoubleAt(MATRIX._BLOB_INFO* p0, ulong p1, double p2);
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobSetFloatAt(MATRIX._BLOB_INFO* p0, ulong p1, float p2);
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobSetUInt64At(MATRIX._BLOB_INFO* p0, ulong p1, ulong p2);
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobSetUInt32At(MATRIX._BLOB_INFO* p0, ulong p1, uint p2);
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobSetUInt16At(MATRIX._BLOB_INFO* p0, ulong p1, ushort p2);
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobSetInt64At(MATRIX._BLOB_INFO* p0, ulong p1, long p2);
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobSetInt32At(MATRIX._BLOB_INFO* p0, ulong p1, int p2);
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobSetInt16At(MATRIX._BLOB_INFO* p0, ulong p1, short p2);
    /// <summary>
    /// Index form of BlobSetChars.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobSetCharsAt(MATRIX._BLOB_INFO* p0, ulong p1, sbyte* p2, ulong p3);
    /// <summary>
    /// Index form of BlobSetTime.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobSetTimeAt(MATRIX._BLOB_INFO* p0, ulong p1, MATRIX._blob_timestamp* p2);
    /// <summary>
    /// Index form of BlobSetBlob.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobSetBlobAt(MATRIX._BLOB_INFO* p0, ulong p1, MATRIX._BLOB_INFO* p2);
    /// <summary>
    /// The scalar getters write the value through a typed pointer, so pass the address of a local
    /// of exactly that type. The blob_status tells whether anything was written.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobGetDouble(MATRIX._BLOB_INFO* p0, sbyte* p1, double* p2);
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobGetFloat(MATRIX._BLOB_INFO* p0, sbyte* p1, float* p2);
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobGetUInt64(MATRIX._BLOB_INFO* p0, sbyte* p1, ulong* p2);
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobGetUInt32(MATRIX._BLOB_INFO* p0, sbyte* p1, uint* p2);
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobGetUInt16(MATRIX._BLOB_INFO* p0, sbyte* p1, ushort* p2);
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobGetInt64(MATRIX._BLOB_INFO* p0, sbyte* p1, long* p2);
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobGetInt32(MATRIX._BLOB_INFO* p0, sbyte* p1, int* p2);
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobGetInt16(MATRIX._BLOB_INFO* p0, sbyte* p1, short* p2);
    /// <summary>
    /// Writes into the caller's _blob_timestamp.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobGetTime(MATRIX._BLOB_INFO* p0, sbyte* p1, MATRIX._blob_timestamp* p2);
    /// <summary>
    /// Fills the caller's char buffer p2, whose capacity is given by p3.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobGetWideStringAt(MATRIX._BLOB_INFO* p0, ulong p1, char* p2, ulong p3);
    /// <summary>
    /// Index-based scalar getters write through typed out pointers.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobGetDoubleAt(MATRIX._BLOB_INFO* p0, ulong p1, double* p2);
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobGetFloatAt(MATRIX._BLOB_INFO* p0, ulong p1, float* p2);
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobGetUInt64At(MATRIX._BLOB_INFO* p0, ulong p1, ulong* p2);
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobGetUInt32At(MATRIX._BLOB_INFO* p0, ulong p1, uint* p2);
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobGetUInt16At(MATRIX._BLOB_INFO* p0, ulong p1, ushort* p2);
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobGetInt64At(MATRIX._BLOB_INFO* p0, ulong p1, long* p2);
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobGetInt32At(MATRIX._BLOB_INFO* p0, ulong p1, int* p2);
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobGetInt16At(MATRIX._BLOB_INFO* p0, ulong p1, short* p2);
    /// <summary>
    /// Writes one byte through p2.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobGetByteAt(MATRIX._BLOB_INFO* p0, ulong p1, byte* p2);
    /// <summary>
    /// Fills the caller's sbyte buffer p2, whose capacity is given by p3.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobGetStringAt(MATRIX._BLOB_INFO* p0, ulong p1, sbyte* p2, ulong p3);
    /// <summary>
    /// Index form of BlobGetTime.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobGetTimeAt(MATRIX._BLOB_INFO* p0, ulong p1, MATRIX._blob_timestamp* p2);
    /// <summary>
    /// Writes the child blob pointer into *p2.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.blob_status BlobGetBlobAt(MATRIX._BLOB_INFO* p0, ulong p1, MATRIX._BLOB_INFO** p2);
    /// <summary>
    /// Takes a ReferencedObj pointer and returns an int. ReferencedObjRelease below has the same
    /// signature.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe int ReferencedObjAddRef(MATRIX.ReferencedObj* p0);
    /// <summary>
    /// Counterpart of ReferencedObjAddRef.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe int ReferencedObjRelease(MATRIX.ReferencedObj* p0);
    /// <summary>
    /// No DllImport. It takes and returns an fa_malloc_wrap pointer.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.fa_malloc_wrap* MallocWrapInit(MATRIX.fa_malloc_wrap* p0);
    /// <summary>
    /// No DllImport. It takes an fa_malloc_wrap pointer and returns nothing.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe void MallocWrapDestroy(MATRIX.fa_malloc_wrap* p0);
    /// <summary>
    /// Takes an sbyte* and returns nothing.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe void FreeBlobString(sbyte* p0);
    /// <summary>
    /// Returns a raw reader pointer directly, with no status. Callers get no error code from this
    /// signature. The next two entries have the same form.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.RegistryConfigReader* CreateRegistryConfigReader();
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.MemoryConfigReader* CreateMemoryConfigReader();
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.IniConfigReader* CreateIniConfigReader();
    /// <summary>
    /// Takes an sbyte* and returns nothing.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe void FreeConfigString(sbyte* p0);
    /// <summary>
    /// The __Cxx entries work on untyped void* arguments, so no type is checked when they cross
    /// into native code.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true, PreserveSig = true, ExactSpelling = false, CharSet = System.Runtime.InteropServices.CharSet.None), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe void __CxxUnregisterExceptionObject(void* p0, int p1);
    /// <summary>
    /// Takes no arguments and returns an int.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true, PreserveSig = true, ExactSpelling = false, CharSet = System.Runtime.InteropServices.CharSet.None), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern int __CxxQueryExceptionSize();
    [System.Runtime.InteropServices.DllImport("matrixnative", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true, PreserveSig = true, ExactSpelling = false, CharSet = System.Runtime.InteropServices.CharSet.None), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe int __CxxDetectRethrow(void* p0);
    [System.Runtime.InteropServices.DllImport("matrixnative", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true, PreserveSig = true, ExactSpelling = false, CharSet = System.Runtime.InteropServices.CharSet.None), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe int __CxxRegisterExceptionObject(void* p0, void* p1);
    [System.Runtime.InteropServices.DllImport("matrixnative", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true, PreserveSig = true, ExactSpelling = false, CharSet = System.Runtime.InteropServices.CharSet.None), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);
    /// <summary>
    /// Takes an object pointer and a _s__ThrowInfo pointer.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true, PreserveSig = true, ExactSpelling = false, CharSet = System.Runtime.InteropServices.CharSet.None), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe void _CxxThrowException(void* p0, _s__ThrowInfo* p1);
    /// <summary>
    /// No DllImport. This is the single-argument delete. The sized overload is declared further
    /// down and is used by DestroyManagedHandle.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe void delete(void* p0);
    /// <summary>
    /// Takes no arguments and returns nothing.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true, PreserveSig = true, ExactSpelling = false, CharSet = System.Runtime.InteropServices.CharSet.None), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern void _invalid_parameter_noinfo_noreturn();
    /// <summary>
    /// The @ prefix lets the keyword new serve as a method name. The placement overload that takes
    /// a target address is defined as a managed method further down.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe void* @new(ulong p0);
    /// <summary>
    /// Takes no arguments and returns nothing.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true, PreserveSig = true, ExactSpelling = false, CharSet = System.Runtime.InteropServices.CharSet.None), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern void RaiseLengthError();
    /// <summary>
    /// Called by ExceptionPtrAssign with the destination first and the source second.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true, PreserveSig = true, ExactSpelling = false, CharSet = System.Runtime.InteropServices.CharSet.None), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe void __ExceptionPtrCopy(void* p0, void* p1);
    /// <summary>
    /// Called by ExceptionPtrDestroy.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true, PreserveSig = true, ExactSpelling = false, CharSet = System.Runtime.InteropServices.CharSet.None), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe void __ExceptionPtrDestroy(void* p0);
    /// <summary>
    /// No DllImport. It takes a pointer and a ulong size.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe void DeallocateBytes(void* p0, ulong p1);
    /// <summary>
    /// Sized delete. DestroyManagedHandle calls it with size 8, the size of one GCHandle slot.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe void delete(void* p0, ulong p1);
    /// <summary>
    /// Takes an __std_exception_data pointer.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true, PreserveSig = true, ExactSpelling = false, CharSet = System.Runtime.InteropServices.CharSet.None), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe void __std_exception_destroy(__std_exception_data* p0);
    /// <summary>
    /// Takes two __std_exception_data pointers in source-then-destination order as declared here.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true, PreserveSig = true, ExactSpelling = false, CharSet = System.Runtime.InteropServices.CharSet.None), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe void __std_exception_copy(__std_exception_data* p0, __std_exception_data* p1);
    /// <summary>
    /// CopyChars uses this for every copy with a count above zero.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true, PreserveSig = true, ExactSpelling = false, CharSet = System.Runtime.InteropServices.CharSet.None), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe void* memmove(void* p0, void* p1, ulong p2);
    /// <summary>
    /// This and the next five entries have no DllImport. The Init forms take a struct pointer and
    /// return a pointer of the same type.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe void CsAddressDestroy(MATRIX._CS_ADDRESS* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX._csclient_service_attached_status* AttachedStatusInit(MATRIX._csclient_service_attached_status* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe void AttachedStatusDestroy(MATRIX._csclient_service_attached_status* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX._sub_ex_info* SubExInfoInit(MATRIX._sub_ex_info* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX._watch_filter_data* WatchFilterDataInit(MATRIX._watch_filter_data* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX._watch_ex_info* WatchExInfoInit(MATRIX._watch_ex_info* p0);
    /// <summary>
    /// Client entries return csclient_status and, with PreserveSig, hand it back as is. This one
    /// takes a client, a blob, a uint and a ulong.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.csclient_status ClientPostBlob(MATRIX.csclient* p0, MATRIX._BLOB_INFO* p1, uint p2, ulong p3);
    /// <summary>
    /// Takes a _service_request_info pointer.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.csclient_status ClientServiceRequest(MATRIX.csclient* p0, MATRIX._service_request_info* p1);
    /// <summary>
    /// Fills a csservice_results structure that the caller provides, whose storage
    /// ServiceResultsInit works on.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.csclient_status ClientGetServiceResults(MATRIX.csclient* p0, MATRIX.csservice_results* p1, ulong p2);
    /// <summary>
    /// Unlike the other Init and Destroy pairs, ServiceResultsDestroy and ServiceResultsInit are
    /// bound to matrixnative.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe void ServiceResultsDestroy(MATRIX.csservice_results* p0);
    /// <summary>
    /// Takes and returns a csservice_results pointer.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.csservice_results* ServiceResultsInit(MATRIX.csservice_results* p0);
    /// <summary>
    /// Returns a ulong count directly, with no status.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe ulong ClientGetPendingCount(MATRIX.csclient* p0);
    /// <summary>
    /// Writes into a _csclient_service_attached_status of the kind AttachedStatusInit takes.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.csclient_status ClientGetAttachedStatus(MATRIX.csclient* p0, sbyte* p1, MATRIX._csclient_service_attached_status* p2);
    /// <summary>
    /// Writes an sbyte pointer into *p2.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.csclient_status ClientQuery(MATRIX.csclient* p0, sbyte* p1, sbyte** p2, uint p3);
    /// <summary>
    /// Takes a uint.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.csclient_status ClientCancel(MATRIX.csclient* p0, uint p1);
    /// <summary>
    /// Takes a csclient_cancel_all_type value.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.csclient_status ClientCancelAll(MATRIX.csclient* p0, MATRIX.csclient_cancel_all_type p1);
    /// <summary>
    /// Passes an untyped void* value with a uint size, so the caller must make the size match the
    /// buffer.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.csclient_status ClientSetOption(MATRIX.csclient* p0, uint p1, void* p2, uint p3);
    /// <summary>
    /// Takes a ulong and a one-byte bool.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.csclient_status ClientSetTimeout(MATRIX.csclient* p0, ulong p1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]  bool p2);
    /// <summary>
    /// Takes two sbyte* strings.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.csclient_status ClientSetProperty(MATRIX.csclient* p0, sbyte* p1, sbyte* p2);
    /// <summary>
    /// The Ex form of ClientQuery, with three extra arguments.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.csclient_status ClientQueryEx(MATRIX.csclient* p0, sbyte* p1, sbyte** p2, uint p3, uint p4, ulong p5, uint p6);
    /// <summary>
    /// Returns a cscl_watch_flag value, not a status.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.cscl_watch_flag ClientWatch(MATRIX.csclient* p0, uint p1, MATRIX._CS_ADDRESS* p2, MATRIX._watch_filter_data* p3);
    /// <summary>
    /// Takes a _watch_ex_info pointer of the kind WatchExInfoInit takes.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.csclient_status ClientWatchEx(MATRIX.csclient* p0, MATRIX._watch_ex_info* p1);
    /// <summary>
    /// Takes a cscl_watch_flag plus a uint and an address.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.csclient_status ClientUnwatch(MATRIX.csclient* p0, uint p1, MATRIX.cscl_watch_flag p2, uint p3, MATRIX._CS_ADDRESS* p4);
    /// <summary>
    /// Eight arguments, including a uint* written by the call, an sbyte**, a blob, send flags and
    /// an address. SessionSend has the same list with a session in place of the client.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.csclient_status ClientSend(MATRIX.csclient* p0, uint* p1, sbyte** p2, uint p3, MATRIX._BLOB_INFO* p4, MATRIX.csclient_send_flags p5, uint p6, MATRIX._CS_ADDRESS* p7);
    /// <summary>
    /// Takes a uint, an sbyte*, a blob, a uint and an address.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.csclient_status ClientReply(MATRIX.csclient* p0, uint p1, sbyte* p2, MATRIX._BLOB_INFO* p3, uint p4, MATRIX._CS_ADDRESS* p5);
    /// <summary>
    /// Returns a one-byte bool instead of a status. The return MarshalAs U1 reads only the low byte
    /// as the result.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] internal static extern unsafe bool ClientSubscribe(MATRIX.csclient* p0, uint p1, sbyte* p2, MATRIX._CS_ADDRESS* p3, MATRIX._CS_ADDRESS* p4, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]  bool p5, MATRIX._CS_ADDRESS* p6, MATRIX._CS_ADDRESS* p7);
    /// <summary>
    /// Also returns a one-byte bool.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] internal static extern unsafe bool ClientUnsubscribe(MATRIX.csclient* p0, uint p1, sbyte* p2, MATRIX._CS_ADDRESS* p3);
    /// <summary>
    /// Two overloads share the export name ClientAttachService. This one takes uint arguments and a
    /// ulong.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.csclient_status ClientAttachService(MATRIX.csclient* p0, uint p1, uint p2, MATRIX._csclient_service_attached_status* p3, ulong p4, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]  bool p5);
    /// <summary>
    /// The overload taking an sbyte* and an sbyte** along with several flags.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.csclient_status ClientAttachService(MATRIX.csclient* p0, sbyte* p1, sbyte** p2, uint p3, uint p4, MATRIX._csclient_service_attached_status* p5, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]  bool p6, ulong p7, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]  bool p8);
    /// <summary>
    /// Takes a _sub_ex_info pointer of the kind SubExInfoInit takes.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.csclient_status ClientSubscribeEx(MATRIX.csclient* p0, MATRIX._sub_ex_info* p1);
    /// <summary>
    /// Takes a one-byte bool among its arguments.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.csclient_status ClientRegister(MATRIX.csclient* p0, uint p1, sbyte* p2, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]  bool p3, uint p4, MATRIX._CS_ADDRESS* p5);
    /// <summary>
    /// Links a session pointer to a client.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.csclient_status ClientAttachSession(MATRIX.csclient* p0, MATRIX.csclientsession* p1);
    /// <summary>
    /// Takes a csclient_eh pointer.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe void EventHandlerDestroy(MATRIX.csclient_eh* p0);
    /// <summary>
    /// Takes a csclient_eh pointer and a CallbackData pointer, and returns a csclient_eh pointer.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.csclient_eh* EventHandlerInit(MATRIX.csclient_eh* p0, MATRIX.csclient_events.CallbackData* p1);
    /// <summary>
    /// Returns a one-byte bool.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] internal static extern unsafe bool SessionIsConnected(MATRIX.csclientsession* p0);
    /// <summary>
    /// Writes a session pointer into *p1.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.csclient_status ClientGetSession(MATRIX.csclient* p0, MATRIX.csclientsession** p1);
    /// <summary>
    /// Returns a service_request_confirmation_status value directly.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.service_request_confirmation_status ServiceResultsGetStatus(MATRIX.csservice_results* p0);
    /// <summary>
    /// Returns an info pointer for the ulong position p1. Valid positions come from
    /// ServiceResultsGetCount.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.csservice_info* ServiceResultsGetInfo(MATRIX.csservice_results* p0, ulong p1);
    /// <summary>
    /// Returns a ulong count directly.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe ulong ServiceResultsGetCount(MATRIX.csservice_results* p0);
    /// <summary>
    /// Fills the caller's blob p1 and returns a one-byte bool.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] internal static extern unsafe bool ServiceInfoGetBlob(MATRIX.csservice_info* p0, MATRIX._BLOB_INFO* p1, ulong p2);
    /// <summary>
    /// Like ServiceInfoGetBlob, but it also writes a uint through p3.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] internal static extern unsafe bool ServiceInfoGetBlobEx(MATRIX.csservice_info* p0, MATRIX._BLOB_INFO* p1, ulong p2, uint* p3);
    /// <summary>
    /// Fills the caller's blob and returns a one-byte bool.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] internal static extern unsafe bool ServiceInfoGetRequest(MATRIX.csservice_info* p0, MATRIX._BLOB_INFO* p1);
    /// <summary>
    /// Same form as ServiceInfoGetRequest.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] internal static extern unsafe bool ServiceInfoGetResponse(MATRIX.csservice_info* p0, MATRIX._BLOB_INFO* p1);
    /// <summary>
    /// Returns a uint directly.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe uint ServiceInfoGetId(MATRIX.csservice_info* p0);
    /// <summary>
    /// Returns a uint directly.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe uint ServiceInfoGetStatus(MATRIX.csservice_info* p0);
    /// <summary>
    /// Returns a ulong directly.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe ulong ServiceInfoGetSize(MATRIX.csservice_info* p0);
    /// <summary>
    /// The four Init entries and the Destroy after them have no DllImport. Each takes and returns a
    /// struct pointer.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX._CS_CONNECT_EX* ConnectExInit(MATRIX._CS_CONNECT_EX* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX._REGISTER_INFO* RegisterInfoInit(MATRIX._REGISTER_INFO* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX._BINDING_INFO* BindingInfoInit(MATRIX._BINDING_INFO* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX._SERVICE_STATUS_INFO* ServiceStatusInfoInit(MATRIX._SERVICE_STATUS_INFO* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe void ConnectExDestroy(MATRIX._CS_CONNECT_EX* p0);
    /// <summary>
    /// Takes an sbyte* and writes a ulong through p2.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.csclient_status SessionGetProperty(MATRIX.csclientsession* p0, sbyte* p1, ulong* p2);
    /// <summary>
    /// Writes a uint through p1.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.csclient_status SessionGetState(MATRIX.csclientsession* p0, uint* p1);
    /// <summary>
    /// Writes into the caller's _CS_ADDRESS.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.csclient_status SessionGetAddress(MATRIX.csclientsession* p0, MATRIX._CS_ADDRESS* p1);
    /// <summary>
    /// Takes an sbyte* and writes a ulong.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.csclient_status SessionGetSetting(MATRIX.csclientsession* p0, sbyte* p1, ulong* p2);
    /// <summary>
    /// Takes a one-byte bool.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.csclient_status SessionSetAutoReconnect(MATRIX.csclientsession* p0, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]  bool p1);
    /// <summary>
    /// Returns a one-byte bool.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] internal static extern unsafe bool SessionIsAlive(MATRIX.csclientsession* p0);
    /// <summary>
    /// Takes two untyped void* buffers with a uint between them. The caller must keep both valid
    /// for the call.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.csclient_status SessionControl(MATRIX.csclientsession* p0, uint p1, void* p2, uint p3, void* p4);
    /// <summary>
    /// Writes counters into the caller's structure and returns nothing, so there is no status to
    /// check.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe void SessionGetSendQueueCounters(MATRIX.csclientsession* p0, MATRIX._CS_SEND_QUEUE_COUNTERS* p1);
    /// <summary>
    /// Writes a csclient_service_status and an address.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.csclient_status SessionGetServiceStatus(MATRIX.csclientsession* p0, sbyte* p1, uint p2, MATRIX.csclient_service_status* p3, MATRIX._CS_ADDRESS* p4);
    /// <summary>
    /// Takes a _SERVICE_STATUS_INFO pointer of the kind ServiceStatusInfoInit takes.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.csclient_status SessionQueryServiceStatus(MATRIX.csclientsession* p0, MATRIX._SERVICE_STATUS_INFO* p1);
    /// <summary>
    /// Takes a _BINDING_INFO pointer of the kind BindingInfoInit takes.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.csclient_status SessionBind(MATRIX.csclientsession* p0, MATRIX._BINDING_INFO* p1);
    /// <summary>
    /// Takes a _REGISTER_INFO pointer of the kind RegisterInfoInit takes.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.csclient_status SessionRegister(MATRIX.csclientsession* p0, MATRIX._REGISTER_INFO* p1);
    /// <summary>
    /// The session form of ClientSubscribe, with the same arguments and one-byte bool result.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] internal static extern unsafe bool SessionSubscribe(MATRIX.csclientsession* p0, uint p1, sbyte* p2, MATRIX._CS_ADDRESS* p3, MATRIX._CS_ADDRESS* p4, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]  bool p5, MATRIX._CS_ADDRESS* p6, MATRIX._CS_ADDRESS* p7);
    /// <summary>
    /// The session form of ClientSend.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.csclient_status SessionSend(MATRIX.csclientsession* p0, uint* p1, sbyte** p2, uint p3, MATRIX._BLOB_INFO* p4, MATRIX.csclient_send_flags p5, uint p6, MATRIX._CS_ADDRESS* p7);
    /// <summary>
    /// The session form of ClientReply.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.csclient_status SessionReply(MATRIX.csclientsession* p0, uint p1, sbyte* p2, MATRIX._BLOB_INFO* p3, uint p4, MATRIX._CS_ADDRESS* p5);
    /// <summary>
    /// Takes a _CS_DISCONNECT_EX pointer.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.csclient_status SessionDisconnectEx(MATRIX.csclientsession* p0, MATRIX._CS_DISCONNECT_EX* p1);
    /// <summary>
    /// Takes only the session.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.csclient_status SessionDisconnect(MATRIX.csclientsession* p0);
    /// <summary>
    /// Takes a _CS_CONNECT_EX pointer of the kind ConnectExInit takes.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.csclient_status SessionConnectEx(MATRIX.csclientsession* p0, MATRIX._CS_CONNECT_EX* p1);
    /// <summary>
    /// Takes three sbyte* strings, a csclient_security_type and a uint.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.csclient_status SessionConnect(MATRIX.csclientsession* p0, sbyte* p1, sbyte* p2, sbyte* p3, MATRIX.csclient_security_type p4, uint p5);
    /// <summary>
    /// Takes an sbyte* and returns nothing.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe void FreeSessionString(sbyte* p0);
    /// <summary>
    /// Returns a raw session pointer directly, with no status.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.csclientsession* CreateSession();
    /// <summary>
    /// Same form as CreateSession.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CharSet = System.Runtime.InteropServices.CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.csclientsession* CreateSecureSession();
    /// <summary>
    /// No DllImport. It takes and returns a csdb_context pointer.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe MATRIX.csdb_context* DbContextInit(MATRIX.csdb_context* p0);
    /// <summary>
    /// No DllImport. It takes a ulong size.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe void* AllocateBytes(ulong p0);
    /// <summary>
    /// No DllImport. It takes nothing and returns void*.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe void* _getFiberPtrId();
    /// <summary>
    /// DomainExitCallback calls this only when initializedNativeFromCctor is set.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true, PreserveSig = true, ExactSpelling = false, CharSet = System.Runtime.InteropServices.CharSet.None), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern void _cexit();
    /// <summary>
    /// Declared with a uint argument and bound to matrixnative, not to the system library.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true, PreserveSig = true, ExactSpelling = false, CharSet = System.Runtime.InteropServices.CharSet.None), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern void Sleep(uint p0);
    /// <summary>
    /// Takes no arguments and returns nothing.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true, PreserveSig = true, ExactSpelling = false, CharSet = System.Runtime.InteropServices.CharSet.None), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern void abort();
    /// <summary>
    /// No DllImport. It takes no arguments.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] internal static extern void __security_init_cookie();
    /// <summary>
    /// Takes an _EXCEPTION_POINTERS pointer and returns an int.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true, PreserveSig = true, ExactSpelling = false, CharSet = System.Runtime.InteropServices.CharSet.None), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);
    /// <summary>
    /// Takes no arguments and returns nothing.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("matrixnative", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true, PreserveSig = true, ExactSpelling = false, CharSet = System.Runtime.InteropServices.CharSet.None), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] internal static extern void terminate();
    /// <summary>
    /// Forwards the exception pointer to ExceptionDestroy.
    /// </summary>
    internal static unsafe void DestroyException(std.exception* b) => Module1.ExceptionDestroy(b);
    /// <summary>
    /// Returns the same address typed as void*, with no offset applied. ExceptionAsPointerAlt does
    /// the same.
    /// </summary>
    internal static unsafe void* ExceptionAsPointer(std.exception* b) => b;
    internal static unsafe void* ExceptionAsPointerAlt(std.exception* b) => b;
    /// <summary>
    /// Placement form of new: it allocates nothing and returns _Where, ignoring _Size. The caller
    /// owns the memory, and it must be at least as large as the object built in it.
    /// </summary>
    internal static unsafe void* @new(ulong _Size, void* _Where) => _Where;
    /// <summary>
    /// Forwards to the native __ExceptionPtrDestroy.
    /// </summary>
    internal static unsafe void ExceptionPtrDestroy(std.exception_ptr* b) => Module1.__ExceptionPtrDestroy(b);
    /// <summary>
    /// Copies _Rhs into b with the native __ExceptionPtrCopy and returns b, so assignments can be
    /// chained.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName] internal static unsafe std.exception_ptr* ExceptionPtrAssign(std.exception_ptr* b, std.exception_ptr* _Rhs) {
        Module1.__ExceptionPtrCopy(b, _Rhs);
        return b;
    }
    /// <summary>
    /// A zero count returns _First1 at once without calling memmove, so both pointers may even be
    /// null in that case. Otherwise the result is memmove's return cast to sbyte*. Example:
    /// CopyChars(dst, src, 0) gives back dst untouched, while a count of 5 moves five bytes.
    /// </summary>
    internal static unsafe sbyte* CopyChars(sbyte* _First1, sbyte* _First2, ulong _Count) => _Count == 0uL ? _First1 : (sbyte*)Module1.memmove(_First1, _First2, _Count);
    /// <summary>
    /// Copies exactly one byte from _Right to _Left.
    /// </summary>
    internal static unsafe void AssignChar(sbyte* _Left, sbyte* _Right) {
        *_Left = *_Right;
    }
    /// <summary>
    /// Zeroes the first 8 bytes of b and returns it. A_1 is never read, so the new container starts
    /// empty and does not copy anything from the source.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName] internal static unsafe std._Container_base12* ContainerBaseInit(std._Container_base12* b, std._Container_base12* A_1) {
        *(long*)b = 0L;
        return b;
    }
    /// <summary>
    /// Copies the first 8 bytes of _Parent into the iterator. A null _Parent leaves the iterator
    /// exactly as it was.
    /// </summary>
    internal static unsafe void IteratorAdopt(std._Iterator_base12* b, std._Container_base12* _Parent) {
        if (_Parent != null) {
            *(long*)b = *(long*)_Parent;
        }
    }
    /// <summary>
    /// Returns b with no copy. A_1 is not read.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName] internal static unsafe std.ios_base* AssignIosBase(std.ios_base* b, std.ios_base* A_1) => b;
    /// <summary>
    /// Also returns b without reading A_1.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName] internal static unsafe std.condition_variable* AssignConditionVariable(std.condition_variable* b, std.condition_variable* A_1) => b;
    /// <summary>
    /// Returns quietly only for configreader_status_ok. Any other value throws
    /// ConfigReaderException carrying the same numeric value cast to Matrix.ConfigReaderStatus. The
    /// message shows the member name, or the number if no member has that value.
    /// </summary>
    internal static void CheckConfigReaderStatus(MATRIX.configreader_status status) {
        if (MATRIX.configreader_status.configreader_status_ok != status) {
            throw new Matrix.ConfigReaderException(string.Format("Config reader error {0}", (Matrix.ConfigReaderStatus)status), (Matrix.ConfigReaderStatus)status);
        }
    }
    /// <summary>
    /// The destroy helpers here have empty bodies. They release nothing, so types that hold memory
    /// need their own release calls.
    /// </summary>
    internal static unsafe void ContainerBase0Destroy(std._Container_base0* b) {
    }
    internal static unsafe void IteratorBase0Destroy(std._Iterator_base0* b) {
    }
    internal static unsafe void IteratorBase12Destroy(std.cp* b) {
    }
    internal static unsafe void BxtyDestroy(std.cp._Bxty* b) {
    }
    /// <summary>
    /// Returns e as it is. b and A_2 are not read.
    /// </summary>
    internal static unsafe std.basic_string* StringMoveFrom(std.basic_string* b, std.basic_string* e, std._Nil A_2) => e;
    /// <summary>
    /// This and the following As helpers reinterpret the pointer as another type without changing
    /// the address, so the target layout has to match the memory.
    /// </summary>
    internal static unsafe std.basic_string* ContainerAsString(std._Container_base0* b) => (std.basic_string*)b;
    internal static unsafe std.basic_string* ContainerAsStringAlt(std._Container_base0* b) => (std.basic_string*)b;
    internal static unsafe std.basic_string* IteratorAsString(std._Iterator_base0* b) => (std.basic_string*)b;
    internal static unsafe std.basic_string* IteratorAsStringAlt(std._Iterator_base0* b) => (std.basic_string*)b;
    /// <summary>
    /// Returns b without copying anything from _Al.
    /// </summary>
    internal static unsafe std.allocator* AllocatorCopy(std.allocator* b, std.allocator* _Al) => b;
    /// <summary>
    /// Element size 1 means _Count is a byte count handed to Deallocate.
    /// </summary>
    internal static unsafe void StringDeallocate(std.basic_string* b, sbyte* _Ptr, ulong _Count) {
        Module1.Deallocate(_Ptr, _Count, 1uL);
    }
    internal static unsafe std.cp._Bxty* ContainerAsBxty(std._Container_base0* b) => (std.cp._Bxty*)b;
    internal static unsafe std.cp* ContainerAsIterator(std._Container_base0* b) => (std.cp*)b;
    internal static unsafe std.cp* ContainerAsIteratorAlt(std._Container_base0* b) => (std.cp*)b;
    internal static unsafe std.cp* IteratorBaseAsIterator(std._Iterator_base0* d) => (std.cp*)d;
    internal static unsafe std.cp* IteratorBaseAsIteratorAlt(std._Iterator_base0* d) => (std.cp*)d;
    /// <summary>
    /// Returns ulong.MaxValue minus 1, that is 18446744073709551614. StringMaxSize returns one
    /// more.
    /// </summary>
    internal static unsafe ulong ContainerMaxSize(std.ck* b) => ulong.MaxValue - 1uL;
    [System.Runtime.CompilerServices.SpecialName] internal static unsafe std._Allocator_base* AssignAllocatorBase(std._Allocator_base* b, std._Allocator_base* A_1) => b;
    /// <summary>
    /// Same call as StringDeallocate: a byte count with element size 1.
    /// </summary>
    internal static unsafe void AllocatorDeallocate(std.allocator* b, sbyte* _Ptr, ulong _Count) {
        Module1.Deallocate(_Ptr, _Count, 1uL);
    }
    [System.Runtime.CompilerServices.SpecialName] internal static unsafe std.allocator* AllocatorAssign(std.allocator* b, std.allocator* A_1) => b;
    /// <summary>
    /// Returns ulong.MaxValue, 18446744073709551615, and ignores both arguments.
    /// </summary>
    internal static unsafe ulong StringMaxSize(std.basic_string* b, std._Nil A_1) => ulong.MaxValue;
    /// <summary>
    /// The true flag is passed on to Allocate with element size 1; the count is in bytes.
    /// </summary>
    internal static unsafe sbyte* StringAllocate(std.basic_string* b, ulong _Count) => (sbyte*)Module1.Allocate(_Count, 1uL, true);
    /// <summary>
    /// This and the other max-size helpers below all return ulong.MaxValue regardless of the
    /// allocator.
    /// </summary>
    internal static unsafe ulong AllocatorMaxSizeStatic(std.allocator* _Al) => ulong.MaxValue;
    /// <summary>
    /// Same call as StringAllocate: _Count bytes with element size 1 and the true flag.
    /// </summary>
    internal static unsafe sbyte* AllocatorAllocate(std.allocator* b, ulong _Count) => (sbyte*)Module1.Allocate(_Count, 1uL, true);
    internal static unsafe ulong AllocatorMaxSize(std.allocator* b) => ulong.MaxValue;
    /// <summary>
    /// The Forward helpers return their argument unchanged.
    /// </summary>
    internal static unsafe std.basic_string* ForwardString(std.basic_string* _Arg) => _Arg;
    internal static unsafe std.basic_string* StringFromAllocator(std.basic_string* b, std.allocator* _Right) => b;
    internal static unsafe sbyte** ForwardPointer(sbyte** _Val) => _Val;
    /// <summary>
    /// Empty, because a pointer value needs no teardown.
    /// </summary>
    internal static unsafe void StringDestroyPointer(std.basic_string* b, sbyte** _Ptr) {
    }
    internal static unsafe sbyte* ForwardChars(sbyte* _Ptr) => _Ptr;
    /// <summary>
    /// Copies the 8-byte pointer value from e into *_Ptr. A null _Ptr makes this do nothing, and e
    /// is then never read.
    /// </summary>
    internal static unsafe void StringConstructPointer(std.basic_string* b, sbyte** _Ptr, sbyte** e) {
        if (_Ptr != null) {
            *(long*)_Ptr = *(long*)e;
        }
    }
    internal static unsafe std.cp._Bxty* ForwardBxty(std.cp._Bxty* b) => b;
    internal static unsafe std.basic_string* ForwardStringAlt(std.basic_string* _Arg) => _Arg;
    internal static unsafe std.allocator* ForwardAllocator(std.allocator* _Arg) => _Arg;
    /// <summary>
    /// Empty, like StringDestroyPointer.
    /// </summary>
    internal static unsafe void AllocatorDestroyPointer(std.allocator* _Al, sbyte** _Ptr) {
    }
    internal static unsafe sbyte** ForwardPointerAlt(sbyte** _Arg) => _Arg;
    /// <summary>
    /// Same copy as StringConstructPointer: a null _Ptr skips the write.
    /// </summary>
    internal static unsafe void AllocatorConstructPointer(std.allocator* _Al, sbyte** _Ptr, sbyte** b) {
        if (_Ptr != null) {
            *(long*)_Ptr = *(long*)b;
        }
    }
    /// <summary>
    /// Returns b without reading _Right.
    /// </summary>
    internal static unsafe std.basic_string* StringCopy(std.basic_string* b, std.basic_string* _Right) => b;
    internal static unsafe void AllocatorDestroyPointerAlt(std.allocator* b, sbyte** _Ptr) {
    }
    /// <summary>
    /// Same guarded 8-byte copy as AllocatorConstructPointer.
    /// </summary>
    internal static unsafe void AllocatorConstructPointerAlt(std.allocator* b, sbyte** _Ptr, sbyte** e) {
        if (_Ptr != null) {
            *(long*)_Ptr = *(long*)e;
        }
    }
    /// <summary>
    /// Frees the GCHandle first, which zeroes the slot. It deletes the 8-byte block only when bit 0
    /// of A_1 is set. Example: A_1 = 1 frees the handle and the memory, while A_1 = 0 frees only
    /// the handle. The pointer it returns is the same address either way.
    /// </summary>
    internal static unsafe void* DestroyManagedHandle(GcrootObject* b, uint A_1) {
        Module1.FreeHandle(b);
        if ((A_1 & 1U) != 0U) {
            Module1.delete(b, 8uL);
        }
        return b;
    }
    /// <summary>
    /// Treats the start of the struct as an update-handler slot and stores a new handle with a null
    /// target there. The handle must later go through FreeUpdateHandler, or it stays allocated.
    /// </summary>
    internal static unsafe Matrix.unmanagedstruct* InitUnmanagedStruct(Matrix.unmanagedstruct* b) {
        Module1.AllocUpdateHandler((GcrootUpdateHandler*)b);
        return b;
    }
    /// <summary>
    /// Reads the 8-byte slot as a GCHandle and returns its target. A slot zeroed by FreeHandle
    /// holds no handle, and GCHandle rejects that.
    /// </summary>
    [System.Security.SecuritySafeCritical] internal static unsafe object GetHandleTarget(GcrootObject* b) {
        System.IntPtr intPtr = new System.IntPtr(*(long*)b);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
        return gCHandle.Target;
    }
    /// <summary>
    /// Frees the handle and then zeroes the slot, so a second call or a later Get on it meets a
    /// zero handle.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical] internal static unsafe void FreeHandle(GcrootObject* b) {
        System.IntPtr intPtr = new System.IntPtr(*(long*)b);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
        gCHandle.Free();
        *(long*)b = 0L;
    }
    /// <summary>
    /// Allocates a Normal handle to t, which keeps t from being collected while the handle lives.
    /// It writes the handle over the slot and does not free any handle that was there before.
    /// </summary>
    internal static unsafe GcrootObject* AllocHandle(GcrootObject* b, object t) {
        System.IntPtr intPtr = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(t);
        *(long*)b = (long)intPtr.ToPointer();
        return b;
    }
    /// <summary>
    /// Casts the target to ClientUpdateHandler. A null target returns null, and a target of another
    /// type throws InvalidCastException.
    /// </summary>
    [System.Security.SecuritySafeCritical] internal static unsafe Matrix.ClientUpdateHandler GetUpdateHandler(GcrootUpdateHandler* b) {
        System.IntPtr intPtr = new System.IntPtr(*(long*)b);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
        return (Matrix.ClientUpdateHandler)gCHandle.Target;
    }
    /// <summary>
    /// Same body as GetUpdateHandler. AssignUpdateHandler uses this copy.
    /// </summary>
    [System.Security.SecuritySafeCritical] internal static unsafe Matrix.ClientUpdateHandler GetUpdateHandlerAlt(GcrootUpdateHandler* b) {
        System.IntPtr intPtr = new System.IntPtr(*(long*)b);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
        return (Matrix.ClientUpdateHandler)gCHandle.Target;
    }
    /// <summary>
    /// Copies r's target into b's existing handle, so both slots must already hold live handles.
    /// They keep separate handles that point at the same delegate afterwards.
    /// </summary>
    internal static unsafe GcrootUpdateHandler* AssignUpdateHandler(GcrootUpdateHandler* b, GcrootUpdateHandler* r) {
        Matrix.ClientUpdateHandler clientUpdateHandler = Module1.GetUpdateHandlerAlt(r);
        System.IntPtr intPtr = new System.IntPtr(*(long*)b);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
        gCHandle.Target = clientUpdateHandler;
        return b;
    }
    /// <summary>
    /// Replaces the target of the handle already in the slot. It allocates nothing, so the slot
    /// must have been filled by an Alloc call first.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical] internal static unsafe GcrootUpdateHandler* AssignUpdateHandler(GcrootUpdateHandler* b, Matrix.ClientUpdateHandler t) {
        System.IntPtr intPtr = new System.IntPtr(*(long*)b);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
        gCHandle.Target = t;
        return b;
    }
    /// <summary>
    /// Releases the handle and zeroes the slot. After this the delegate is no longer kept alive
    /// through this slot.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical] internal static unsafe void FreeUpdateHandler(GcrootUpdateHandler* b) {
        System.IntPtr intPtr = new System.IntPtr(*(long*)b);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
        gCHandle.Free();
        *(long*)b = 0L;
    }
    /// <summary>
    /// Allocates a handle whose target is t from the start.
    /// </summary>
    internal static unsafe GcrootUpdateHandler* AllocUpdateHandler(GcrootUpdateHandler* b, Matrix.ClientUpdateHandler t) {
        System.IntPtr intPtr = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(t);
        *(long*)b = (long)intPtr.ToPointer();
        return b;
    }
    /// <summary>
    /// Allocates a handle with a null target, so a later Get returns null until a Set stores a
    /// delegate.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecuritySafeCritical] internal static unsafe GcrootUpdateHandler* AllocUpdateHandler(GcrootUpdateHandler* b) {
        System.IntPtr intPtr = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(long*)b = (long)intPtr.ToPointer();
        return b;
    }
    /// <summary>
    /// Each handler kind below repeats the same four steps on its own slot type: Alloc with a null
    /// target, Set to store a delegate, Get to read and cast it, and Free to release it and zero
    /// the slot.
    /// </summary>
    [System.Security.SecuritySafeCritical] internal static unsafe Matrix.ClientOnValidateSSLCertificate GetValidateSSLCertificateHandler(GcrootValidateSSLCertificateHandler* b) {
        System.IntPtr intPtr = new System.IntPtr(*(long*)b);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
        return (Matrix.ClientOnValidateSSLCertificate)gCHandle.Target;
    }
    /// <summary>
    /// Stores t as the certificate-validation delegate in the existing handle. Passing null clears
    /// the target but keeps the handle.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical] internal static unsafe GcrootValidateSSLCertificateHandler* SetValidateSSLCertificateHandler(GcrootValidateSSLCertificateHandler* b, Matrix.ClientOnValidateSSLCertificate t) {
        System.IntPtr intPtr = new System.IntPtr(*(long*)b);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
        gCHandle.Target = t;
        return b;
    }
    /// <summary>
    /// Frees the certificate-validation handle and zeroes the slot.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical] internal static unsafe void FreeValidateSSLCertificateHandler(GcrootValidateSSLCertificateHandler* b) {
        System.IntPtr intPtr = new System.IntPtr(*(long*)b);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
        gCHandle.Free();
        *(long*)b = 0L;
    }
    /// <summary>
    /// Starts the certificate-validation slot with a null target.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecuritySafeCritical] internal static unsafe GcrootValidateSSLCertificateHandler* AllocValidateSSLCertificateHandler(GcrootValidateSSLCertificateHandler* b) {
        System.IntPtr intPtr = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(long*)b = (long)intPtr.ToPointer();
        return b;
    }
    /// <summary>
    /// Returns null until SetPasswordChangeHandler has stored a delegate in the slot made by
    /// AllocPasswordChangeHandler.
    /// </summary>
    [System.Security.SecuritySafeCritical] internal static unsafe Matrix.ClientOnPasswordChange GetPasswordChangeHandler(GcrootPasswordChangeHandler* b) {
        System.IntPtr intPtr = new System.IntPtr(*(long*)b);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
        return (Matrix.ClientOnPasswordChange)gCHandle.Target;
    }
    /// <summary>
    /// Overwrites the password-change target in place.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical] internal static unsafe GcrootPasswordChangeHandler* SetPasswordChangeHandler(GcrootPasswordChangeHandler* b, Matrix.ClientOnPasswordChange t) {
        System.IntPtr intPtr = new System.IntPtr(*(long*)b);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
        gCHandle.Target = t;
        return b;
    }
    /// <summary>
    /// After this, any Get or Set on the slot meets a zero handle.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical] internal static unsafe void FreePasswordChangeHandler(GcrootPasswordChangeHandler* b) {
        System.IntPtr intPtr = new System.IntPtr(*(long*)b);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
        gCHandle.Free();
        *(long*)b = 0L;
    }
    /// <summary>
    /// Opens the password-change slot with a null target.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecuritySafeCritical] internal static unsafe GcrootPasswordChangeHandler* AllocPasswordChangeHandler(GcrootPasswordChangeHandler* b) {
        System.IntPtr intPtr = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(long*)b = (long)intPtr.ToPointer();
        return b;
    }
    /// <summary>
    /// Casts the target to ClientOnPasswordExpire. A target of another type throws.
    /// </summary>
    [System.Security.SecuritySafeCritical] internal static unsafe Matrix.ClientOnPasswordExpire GetPasswordExpireHandler(GcrootPasswordExpireHandler* b) {
        System.IntPtr intPtr = new System.IntPtr(*(long*)b);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
        return (Matrix.ClientOnPasswordExpire)gCHandle.Target;
    }
    /// <summary>
    /// Stores t in the existing password-expire handle.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical] internal static unsafe GcrootPasswordExpireHandler* SetPasswordExpireHandler(GcrootPasswordExpireHandler* b, Matrix.ClientOnPasswordExpire t) {
        System.IntPtr intPtr = new System.IntPtr(*(long*)b);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
        gCHandle.Target = t;
        return b;
    }
    /// <summary>
    /// Releases the password-expire handle and zeroes the slot.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical] internal static unsafe void FreePasswordExpireHandler(GcrootPasswordExpireHandler* b) {
        System.IntPtr intPtr = new System.IntPtr(*(long*)b);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
        gCHandle.Free();
        *(long*)b = 0L;
    }
    /// <summary>
    /// Creates the password-expire slot with a null target.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecuritySafeCritical] internal static unsafe GcrootPasswordExpireHandler* AllocPasswordExpireHandler(GcrootPasswordExpireHandler* b) {
        System.IntPtr intPtr = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(long*)b = (long)intPtr.ToPointer();
        return b;
    }
    /// <summary>
    /// Reads the user-post-event delegate, or null if none has been set.
    /// </summary>
    [System.Security.SecuritySafeCritical] internal static unsafe Matrix.ClientOnUserPostEvent GetUserPostEventHandler(GcrootUserPostEventHandler* b) {
        System.IntPtr intPtr = new System.IntPtr(*(long*)b);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
        return (Matrix.ClientOnUserPostEvent)gCHandle.Target;
    }
    /// <summary>
    /// Replaces the user-post-event target in place.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical] internal static unsafe GcrootUserPostEventHandler* SetUserPostEventHandler(GcrootUserPostEventHandler* b, Matrix.ClientOnUserPostEvent t) {
        System.IntPtr intPtr = new System.IntPtr(*(long*)b);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
        gCHandle.Target = t;
        return b;
    }
    /// <summary>
    /// Frees the user-post-event handle and zeroes the slot.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical] internal static unsafe void FreeUserPostEventHandler(GcrootUserPostEventHandler* b) {
        System.IntPtr intPtr = new System.IntPtr(*(long*)b);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
        gCHandle.Free();
        *(long*)b = 0L;
    }
    /// <summary>
    /// Creates the user-post-event slot with a null target.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecuritySafeCritical] internal static unsafe GcrootUserPostEventHandler* AllocUserPostEventHandler(GcrootUserPostEventHandler* b) {
        System.IntPtr intPtr = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(long*)b = (long)intPtr.ToPointer();
        return b;
    }
    /// <summary>
    /// Reads the watch-download-complete delegate, or null.
    /// </summary>
    [System.Security.SecuritySafeCritical] internal static unsafe Matrix.ClientOnWatchDownloadComplete GetWatchDownloadCompleteHandler(GcrootWatchDownloadCompleteHandler* b) {
        System.IntPtr intPtr = new System.IntPtr(*(long*)b);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
        return (Matrix.ClientOnWatchDownloadComplete)gCHandle.Target;
    }
    /// <summary>
    /// Stores t in the existing watch-download-complete handle.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical] internal static unsafe GcrootWatchDownloadCompleteHandler* SetWatchDownloadCompleteHandler(GcrootWatchDownloadCompleteHandler* b, Matrix.ClientOnWatchDownloadComplete t) {
        System.IntPtr intPtr = new System.IntPtr(*(long*)b);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
        gCHandle.Target = t;
        return b;
    }
    /// <summary>
    /// Frees the watch-download-complete handle and zeroes the slot.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical] internal static unsafe void FreeWatchDownloadCompleteHandler(GcrootWatchDownloadCompleteHandler* b) {
        System.IntPtr intPtr = new System.IntPtr(*(long*)b);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
        gCHandle.Free();
        *(long*)b = 0L;
    }
    /// <summary>
    /// Creates the watch-download-complete slot with a null target.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecuritySafeCritical] internal static unsafe GcrootWatchDownloadCompleteHandler* AllocWatchDownloadCompleteHandler(GcrootWatchDownloadCompleteHandler* b) {
        System.IntPtr intPtr = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(long*)b = (long)intPtr.ToPointer();
        return b;
    }
    /// <summary>
    /// Reads the subscribe delegate, or null.
    /// </summary>
    [System.Security.SecuritySafeCritical] internal static unsafe Matrix.ClientOnSubscribe GetSubscribeHandler(GcrootSubscribeHandler* b) {
        System.IntPtr intPtr = new System.IntPtr(*(long*)b);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
        return (Matrix.ClientOnSubscribe)gCHandle.Target;
    }
    /// <summary>
    /// Stores t in the existing subscribe handle.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical] internal static unsafe GcrootSubscribeHandler* SetSubscribeHandler(GcrootSubscribeHandler* b, Matrix.ClientOnSubscribe t) {
        System.IntPtr intPtr = new System.IntPtr(*(long*)b);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
        gCHandle.Target = t;
        return b;
    }
    /// <summary>
    /// Frees the subscribe handle and zeroes the slot.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical] internal static unsafe void FreeSubscribeHandler(GcrootSubscribeHandler* b) {
        System.IntPtr intPtr = new System.IntPtr(*(long*)b);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
        gCHandle.Free();
        *(long*)b = 0L;
    }
    /// <summary>
    /// Creates the subscribe slot with a null target.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecuritySafeCritical] internal static unsafe GcrootSubscribeHandler* AllocSubscribeHandler(GcrootSubscribeHandler* b) {
        System.IntPtr intPtr = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(long*)b = (long)intPtr.ToPointer();
        return b;
    }
    /// <summary>
    /// Reads the query-complete delegate, or null.
    /// </summary>
    [System.Security.SecuritySafeCritical] internal static unsafe Matrix.ClientOnQueryComplete GetQueryCompleteHandler(GcrootQueryCompleteHandler* b) {
        System.IntPtr intPtr = new System.IntPtr(*(long*)b);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
        return (Matrix.ClientOnQueryComplete)gCHandle.Target;
    }
    /// <summary>
    /// Stores t in the existing query-complete handle.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical] internal static unsafe GcrootQueryCompleteHandler* SetQueryCompleteHandler(GcrootQueryCompleteHandler* b, Matrix.ClientOnQueryComplete t) {
        System.IntPtr intPtr = new System.IntPtr(*(long*)b);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
        gCHandle.Target = t;
        return b;
    }
    /// <summary>
    /// Frees the query-complete handle and zeroes the slot.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical] internal static unsafe void FreeQueryCompleteHandler(GcrootQueryCompleteHandler* b) {
        System.IntPtr intPtr = new System.IntPtr(*(long*)b);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
        gCHandle.Free();
        *(long*)b = 0L;
    }
    /// <summary>
    /// Creates the query-complete slot with a null target.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecuritySafeCritical] internal static unsafe GcrootQueryCompleteHandler* AllocQueryCompleteHandler(GcrootQueryCompleteHandler* b) {
        System.IntPtr intPtr = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(long*)b = (long)intPtr.ToPointer();
        return b;
    }
    /// <summary>
    /// Reads the register-status delegate, or null.
    /// </summary>
    [System.Security.SecuritySafeCritical] internal static unsafe Matrix.ClientOnRegisterStatus GetRegisterStatusHandler(GcrootRegisterStatusHandler* b) {
        System.IntPtr intPtr = new System.IntPtr(*(long*)b);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
        return (Matrix.ClientOnRegisterStatus)gCHandle.Target;
    }
    /// <summary>
    /// Stores t in the existing register-status handle.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical] internal static unsafe GcrootRegisterStatusHandler* SetRegisterStatusHandler(GcrootRegisterStatusHandler* b, Matrix.ClientOnRegisterStatus t) {
        System.IntPtr intPtr = new System.IntPtr(*(long*)b);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
        gCHandle.Target = t;
        return b;
    }
    /// <summary>
    /// Frees the register-status handle and zeroes the slot.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical] internal static unsafe void FreeRegisterStatusHandler(GcrootRegisterStatusHandler* b) {
        System.IntPtr intPtr = new System.IntPtr(*(long*)b);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
        gCHandle.Free();
        *(long*)b = 0L;
    }
    /// <summary>
    /// Creates the register-status slot with a null target.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecuritySafeCritical] internal static unsafe GcrootRegisterStatusHandler* AllocRegisterStatusHandler(GcrootRegisterStatusHandler* b) {
        System.IntPtr intPtr = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(long*)b = (long)intPtr.ToPointer();
        return b;
    }
    /// <summary>
    /// Reads the attached-service-status delegate, or null.
    /// </summary>
    [System.Security.SecuritySafeCritical] internal static unsafe Matrix.ClientOnAttachedServiceStatus GetAttachedServiceStatusHandler(GcrootAttachedServiceStatusHandler* b) {
        System.IntPtr intPtr = new System.IntPtr(*(long*)b);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
        return (Matrix.ClientOnAttachedServiceStatus)gCHandle.Target;
    }
    /// <summary>
    /// Stores t in the existing attached-service-status handle.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical] internal static unsafe GcrootAttachedServiceStatusHandler* SetAttachedServiceStatusHandler(GcrootAttachedServiceStatusHandler* b, Matrix.ClientOnAttachedServiceStatus t) {
        System.IntPtr intPtr = new System.IntPtr(*(long*)b);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
        gCHandle.Target = t;
        return b;
    }
    /// <summary>
    /// Frees the attached-service-status handle and zeroes the slot.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical] internal static unsafe void FreeAttachedServiceStatusHandler(GcrootAttachedServiceStatusHandler* b) {
        System.IntPtr intPtr = new System.IntPtr(*(long*)b);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
        gCHandle.Free();
        *(long*)b = 0L;
    }
    /// <summary>
    /// Creates the attached-service-status slot with a null target.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecuritySafeCritical] internal static unsafe GcrootAttachedServiceStatusHandler* AllocAttachedServiceStatusHandler(GcrootAttachedServiceStatusHandler* b) {
        System.IntPtr intPtr = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(long*)b = (long)intPtr.ToPointer();
        return b;
    }
    /// <summary>
    /// Reads the subscription-status delegate, or null.
    /// </summary>
    [System.Security.SecuritySafeCritical] internal static unsafe Matrix.ClientOnSubscriptionStatus GetSubscriptionStatusHandler(GcrootSubscriptionStatusHandler* b) {
        System.IntPtr intPtr = new System.IntPtr(*(long*)b);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
        return (Matrix.ClientOnSubscriptionStatus)gCHandle.Target;
    }
    /// <summary>
    /// Stores t in the existing subscription-status handle.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical] internal static unsafe GcrootSubscriptionStatusHandler* SetSubscriptionStatusHandler(GcrootSubscriptionStatusHandler* b, Matrix.ClientOnSubscriptionStatus t) {
        System.IntPtr intPtr = new System.IntPtr(*(long*)b);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
        gCHandle.Target = t;
        return b;
    }
    /// <summary>
    /// Frees the subscription-status handle and zeroes the slot.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical] internal static unsafe void FreeSubscriptionStatusHandler(GcrootSubscriptionStatusHandler* b) {
        System.IntPtr intPtr = new System.IntPtr(*(long*)b);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
        gCHandle.Free();
        *(long*)b = 0L;
    }
    /// <summary>
    /// Creates the subscription-status slot with a null target.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecuritySafeCritical] internal static unsafe GcrootSubscriptionStatusHandler* AllocSubscriptionStatusHandler(GcrootSubscriptionStatusHandler* b) {
        System.IntPtr intPtr = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(long*)b = (long)intPtr.ToPointer();
        return b;
    }
    /// <summary>
    /// Reads the receive-queue-empty delegate, or null.
    /// </summary>
    [System.Security.SecuritySafeCritical] internal static unsafe Matrix.ClientOnRecvQueueEmpty GetRecvQueueEmptyHandler(GcrootRecvQueueEmptyHandler* b) {
        System.IntPtr intPtr = new System.IntPtr(*(long*)b);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
        return (Matrix.ClientOnRecvQueueEmpty)gCHandle.Target;
    }
    /// <summary>
    /// Stores t in the existing receive-queue-empty handle.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical] internal static unsafe GcrootRecvQueueEmptyHandler* SetRecvQueueEmptyHandler(GcrootRecvQueueEmptyHandler* b, Matrix.ClientOnRecvQueueEmpty t) {
        System.IntPtr intPtr = new System.IntPtr(*(long*)b);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
        gCHandle.Target = t;
        return b;
    }
    /// <summary>
    /// Frees the receive-queue-empty handle and zeroes the slot.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical] internal static unsafe void FreeRecvQueueEmptyHandler(GcrootRecvQueueEmptyHandler* b) {
        System.IntPtr intPtr = new System.IntPtr(*(long*)b);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
        gCHandle.Free();
        *(long*)b = 0L;
    }
    /// <summary>
    /// Creates the receive-queue-empty slot with a null target.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecuritySafeCritical] internal static unsafe GcrootRecvQueueEmptyHandler* AllocRecvQueueEmptyHandler(GcrootRecvQueueEmptyHandler* b) {
        System.IntPtr intPtr = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(long*)b = (long)intPtr.ToPointer();
        return b;
    }
    /// <summary>
    /// Reads the watch-subscription delegate, or null.
    /// </summary>
    [System.Security.SecuritySafeCritical] internal static unsafe Matrix.ClientOnWatchSubscription GetWatchSubscriptionHandler(GcrootWatchSubscriptionHandler* b) {
        System.IntPtr intPtr = new System.IntPtr(*(long*)b);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
        return (Matrix.ClientOnWatchSubscription)gCHandle.Target;
    }
    /// <summary>
    /// Stores t in the existing watch-subscription handle.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical] internal static unsafe GcrootWatchSubscriptionHandler* SetWatchSubscriptionHandler(GcrootWatchSubscriptionHandler* b, Matrix.ClientOnWatchSubscription t) {
        System.IntPtr intPtr = new System.IntPtr(*(long*)b);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
        gCHandle.Target = t;
        return b;
    }
    /// <summary>
    /// Frees the watch-subscription handle and zeroes the slot.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical] internal static unsafe void FreeWatchSubscriptionHandler(GcrootWatchSubscriptionHandler* b) {
        System.IntPtr intPtr = new System.IntPtr(*(long*)b);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
        gCHandle.Free();
        *(long*)b = 0L;
    }
    /// <summary>
    /// Creates the watch-subscription slot with a null target.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecuritySafeCritical] internal static unsafe GcrootWatchSubscriptionHandler* AllocWatchSubscriptionHandler(GcrootWatchSubscriptionHandler* b) {
        System.IntPtr intPtr = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(long*)b = (long)intPtr.ToPointer();
        return b;
    }
    /// <summary>
    /// Reads the watch-service delegate, or null.
    /// </summary>
    [System.Security.SecuritySafeCritical] internal static unsafe Matrix.ClientOnWatchService GetWatchServiceHandler(GcrootWatchServiceHandler* b) {
        System.IntPtr intPtr = new System.IntPtr(*(long*)b);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
        return (Matrix.ClientOnWatchService)gCHandle.Target;
    }
    /// <summary>
    /// Stores t in the existing watch-service handle.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical] internal static unsafe GcrootWatchServiceHandler* SetWatchServiceHandler(GcrootWatchServiceHandler* b, Matrix.ClientOnWatchService t) {
        System.IntPtr intPtr = new System.IntPtr(*(long*)b);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
        gCHandle.Target = t;
        return b;
    }
    /// <summary>
    /// Frees the watch-service handle and zeroes the slot.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical] internal static unsafe void FreeWatchServiceHandler(GcrootWatchServiceHandler* b) {
        System.IntPtr intPtr = new System.IntPtr(*(long*)b);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
        gCHandle.Free();
        *(long*)b = 0L;
    }
    /// <summary>
    /// Creates the watch-service slot with a null target.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecuritySafeCritical] internal static unsafe GcrootWatchServiceHandler* AllocWatchServiceHandler(GcrootWatchServiceHandler* b) {
        System.IntPtr intPtr = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(long*)b = (long)intPtr.ToPointer();
        return b;
    }
    /// <summary>
    /// Reads the error delegate, or null.
    /// </summary>
    [System.Security.SecuritySafeCritical] internal static unsafe Matrix.ClientOnError GetErrorHandler(GcrootErrorHandler* b) {
        System.IntPtr intPtr = new System.IntPtr(*(long*)b);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
        return (Matrix.ClientOnError)gCHandle.Target;
    }
    /// <summary>
    /// Stores t in the existing error handle.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical] internal static unsafe GcrootErrorHandler* SetErrorHandler(GcrootErrorHandler* b, Matrix.ClientOnError t) {
        System.IntPtr intPtr = new System.IntPtr(*(long*)b);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
        gCHandle.Target = t;
        return b;
    }
    /// <summary>
    /// Frees the error handle and zeroes the slot.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical] internal static unsafe void FreeErrorHandler(GcrootErrorHandler* b) {
        System.IntPtr intPtr = new System.IntPtr(*(long*)b);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
        gCHandle.Free();
        *(long*)b = 0L;
    }
    /// <summary>
    /// Creates the error slot with a null target.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecuritySafeCritical] internal static unsafe GcrootErrorHandler* AllocErrorHandler(GcrootErrorHandler* b) {
        System.IntPtr intPtr = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(long*)b = (long)intPtr.ToPointer();
        return b;
    }
    /// <summary>
    /// Reads the disconnect delegate, or null.
    /// </summary>
    [System.Security.SecuritySafeCritical] internal static unsafe Matrix.ClientDisconnect GetDisconnectHandler(GcrootDisconnectHandler* b) {
        System.IntPtr intPtr = new System.IntPtr(*(long*)b);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
        return (Matrix.ClientDisconnect)gCHandle.Target;
    }
    /// <summary>
    /// Stores t in the existing disconnect handle.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical] internal static unsafe GcrootDisconnectHandler* SetDisconnectHandler(GcrootDisconnectHandler* b, Matrix.ClientDisconnect t) {
        System.IntPtr intPtr = new System.IntPtr(*(long*)b);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
        gCHandle.Target = t;
        return b;
    }
    /// <summary>
    /// Frees the disconnect handle and zeroes the slot.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical] internal static unsafe void FreeDisconnectHandler(GcrootDisconnectHandler* b) {
        System.IntPtr intPtr = new System.IntPtr(*(long*)b);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
        gCHandle.Free();
        *(long*)b = 0L;
    }
    /// <summary>
    /// Creates the disconnect slot with a null target.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecuritySafeCritical] internal static unsafe GcrootDisconnectHandler* AllocDisconnectHandler(GcrootDisconnectHandler* b) {
        System.IntPtr intPtr = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(long*)b = (long)intPtr.ToPointer();
        return b;
    }
    /// <summary>
    /// Reads the connect-reconnect delegate, or null.
    /// </summary>
    [System.Security.SecuritySafeCritical] internal static unsafe Matrix.ClientInterfaceConnectReconnect GetConnectReconnectHandler(GcrootConnectReconnectHandler* b) {
        System.IntPtr intPtr = new System.IntPtr(*(long*)b);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
        return (Matrix.ClientInterfaceConnectReconnect)gCHandle.Target;
    }
    /// <summary>
    /// Stores t in the existing connect-reconnect handle.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical] internal static unsafe GcrootConnectReconnectHandler* SetConnectReconnectHandler(GcrootConnectReconnectHandler* b, Matrix.ClientInterfaceConnectReconnect t) {
        System.IntPtr intPtr = new System.IntPtr(*(long*)b);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
        gCHandle.Target = t;
        return b;
    }
    /// <summary>
    /// Frees the connect-reconnect handle and zeroes the slot.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical] internal static unsafe void FreeConnectReconnectHandler(GcrootConnectReconnectHandler* b) {
        System.IntPtr intPtr = new System.IntPtr(*(long*)b);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
        gCHandle.Free();
        *(long*)b = 0L;
    }
    /// <summary>
    /// Creates the connect-reconnect slot with a null target.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecuritySafeCritical] internal static unsafe GcrootConnectReconnectHandler* AllocConnectReconnectHandler(GcrootConnectReconnectHandler* b) {
        System.IntPtr intPtr = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(long*)b = (long)intPtr.ToPointer();
        return b;
    }
    /// <summary>
    /// Reads the service-response delegate, or null.
    /// </summary>
    [System.Security.SecuritySafeCritical] internal static unsafe Matrix.ClientServiceResponseDelegate GetServiceResponseHandler(GcrootServiceResponseDelegate* b) {
        System.IntPtr intPtr = new System.IntPtr(*(long*)b);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
        return (Matrix.ClientServiceResponseDelegate)gCHandle.Target;
    }
    /// <summary>
    /// Stores t in the existing service-response handle.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical] internal static unsafe GcrootServiceResponseDelegate* SetServiceResponseHandler(GcrootServiceResponseDelegate* b, Matrix.ClientServiceResponseDelegate t) {
        System.IntPtr intPtr = new System.IntPtr(*(long*)b);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
        gCHandle.Target = t;
        return b;
    }
    /// <summary>
    /// Frees the service-response handle and zeroes the slot.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical] internal static unsafe void FreeServiceResponseHandler(GcrootServiceResponseDelegate* b) {
        System.IntPtr intPtr = new System.IntPtr(*(long*)b);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
        gCHandle.Free();
        *(long*)b = 0L;
    }
    /// <summary>
    /// Creates the service-response slot with a null target.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecuritySafeCritical] internal static unsafe GcrootServiceResponseDelegate* AllocServiceResponseHandler(GcrootServiceResponseDelegate* b) {
        System.IntPtr intPtr = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(long*)b = (long)intPtr.ToPointer();
        return b;
    }
    /// <summary>
    /// Reads the service-request delegate, or null.
    /// </summary>
    [System.Security.SecuritySafeCritical] internal static unsafe Matrix.ClientServiceRequestDelegate GetServiceRequestHandler(GcrootServiceRequestDelegate* b) {
        System.IntPtr intPtr = new System.IntPtr(*(long*)b);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
        return (Matrix.ClientServiceRequestDelegate)gCHandle.Target;
    }
    /// <summary>
    /// Stores t in the existing service-request handle.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical] internal static unsafe GcrootServiceRequestDelegate* SetServiceRequestHandler(GcrootServiceRequestDelegate* b, Matrix.ClientServiceRequestDelegate t) {
        System.IntPtr intPtr = new System.IntPtr(*(long*)b);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
        gCHandle.Target = t;
        return b;
    }
    /// <summary>
    /// Frees the service-request handle and zeroes the slot.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical] internal static unsafe void FreeServiceRequestHandler(GcrootServiceRequestDelegate* b) {
        System.IntPtr intPtr = new System.IntPtr(*(long*)b);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
        gCHandle.Free();
        *(long*)b = 0L;
    }
    /// <summary>
    /// Creates the service-request slot with a null target.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecuritySafeCritical] internal static unsafe GcrootServiceRequestDelegate* AllocServiceRequestHandler(GcrootServiceRequestDelegate* b) {
        System.IntPtr intPtr = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(long*)b = (long)intPtr.ToPointer();
        return b;
    }
    /// <summary>
    /// Reads the update delegate, or null. This is a different slot type from GcrootUpdateHandler
    /// above.
    /// </summary>
    [System.Security.SecuritySafeCritical] internal static unsafe Matrix.ClientUpdateDelegate GetUpdateDelegateHandler(GcrootUpdateDelegate* b) {
        System.IntPtr intPtr = new System.IntPtr(*(long*)b);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
        return (Matrix.ClientUpdateDelegate)gCHandle.Target;
    }
    /// <summary>
    /// Stores t in the existing update-delegate handle.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical] internal static unsafe GcrootUpdateDelegate* SetUpdateDelegateHandler(GcrootUpdateDelegate* b, Matrix.ClientUpdateDelegate t) {
        System.IntPtr intPtr = new System.IntPtr(*(long*)b);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
        gCHandle.Target = t;
        return b;
    }
    /// <summary>
    /// Frees the update-delegate handle and zeroes the slot.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical] internal static unsafe void FreeUpdateDelegateHandler(GcrootUpdateDelegate* b) {
        System.IntPtr intPtr = new System.IntPtr(*(long*)b);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
        gCHandle.Free();
        *(long*)b = 0L;
    }
    /// <summary>
    /// Creates the update-delegate slot with a null target.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecuritySafeCritical] internal static unsafe GcrootUpdateDelegate* AllocUpdateDelegateHandler(GcrootUpdateDelegate* b) {
        System.IntPtr intPtr = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(long*)b = (long)intPtr.ToPointer();
        return b;
    }
    /// <summary>
    /// Writes one exception report to a new file under the user's application-data folder and never
    /// lets a file error escape. The message is built before the try block, so a null ex throws
    /// NullReferenceException to the caller at ex.ToString().
    /// </summary>
    internal static void WriteExceptionLog(string msg, System.Exception ex) {
        string text = null;
        System.IO.StreamWriter streamWriter = null;
        Matrix.BlobTimeStamp currentBlobTime = Matrix.BlobTimeStamp.CurrentBlobTime;
        // The layout is timestamp, a tab, msg, then "\n\r" before the exception text. For example,
        // "T\tconnect failed\n\r System.Exception: ..." where T is the BlobTimeStamp text.
        string message = string.Format("{0}\t{1}\n\r {2}", currentBlobTime.ToString(), msg, ex.ToString());
        try {
            // Builds the path of a fixed vendor folder under ApplicationData. CreateDirectory runs
            // only when that folder is missing.
            text = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), "ExampleVendor");
            if (!System.IO.Directory.Exists(text)) {
                System.IO.Directory.CreateDirectory(text);
            }

            // The random part makes each report a separate file. For example, a process named app
            // gives a name like "app.exception.k3j2h1g0.x9y.txt", so reports never overwrite each
            // other.
            string str = string.Format("{0}.exception.{1}.txt", System.Diagnostics.Process.GetCurrentProcess().ProcessName, System.IO.Path.GetRandomFileName());
            text = System.IO.Path.Combine(text, str);
            streamWriter = new System.IO.StreamWriter(text);
            // flag becomes true only after WriteLine and Close both succeed. If either throws, the
            // finally block disposes the writer before the outer catch logs the failure.
            bool flag = false;
            try {
                streamWriter.WriteLine(message);
                streamWriter.Close();
                flag = true;
            } finally {
                if (!flag) {
                    streamWriter.Dispose();
                }
            }

            streamWriter.Dispose();
        } catch (System.Exception ex2) {
            // Reports both the intended message and the reason the write failed. Because TRACE is
            // defined, this call is compiled in and goes to the configured trace listeners.
            System.Diagnostics.Trace.TraceError("Exception writing exception {0} to file: {1}", new object[2] { message, ex2.Message });
        }
    }
    /// <summary>
    /// Throws a ModuleLoadExceptionHandlerException that carries the first failure and the later
    /// one. Cleanup uses it when its own teardown fails while a load is already failing.
    /// </summary>
    internal static void ThrowNestedModuleLoadException(System.Exception innerException, System.Exception nestedException) => throw new c.ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
    /// <summary>
    /// Throws a ModuleLoadException carrying only the message.
    /// </summary>
    internal static void ThrowModuleLoadException(string errorMessage) => throw new c.ModuleLoadException(errorMessage);
    /// <summary>
    /// The overload used by Initialize. It keeps the caught exception as the inner exception.
    /// </summary>
    internal static void ThrowModuleLoadException(string errorMessage, System.Exception innerException) => throw new c.ModuleLoadException(errorMessage, innerException);
    /// <summary>
    /// Adds the handler to the uninitializer's event. InitializeUninitializer uses it to hook
    /// DomainUnload.
    /// </summary>
    internal static void RegisterModuleUninitializer(System.EventHandler handler) => c.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
    /// <summary>
    /// True only when the stored reason value is greater than 1. Values 0 and 1 give false.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] internal static bool __scrt_is_safe_for_managed_code() => Module1.__scrt_native_dllmain_reason > 1U;
    /// <summary>
    /// Ignores cookie and always returns 0. The KeepAlive call receives a boxed int.MaxValue, not
    /// the cookie.
    /// </summary>
    [System.Security.SecuritySafeCritical] internal static unsafe int KeepAliveCookie(void* cookie) {
        System.GC.KeepAlive(int.MaxValue);
        return 0;
    }
    /// <summary>
    /// True when one of the two startup paths, per HasPerProcess or HasNative, is wanted and its flag is not yet
    /// set; the second path also needs native startup still at uninitialized.
    /// </summary>
    [System.Security.SecuritySafeCritical] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] internal static bool NeedsInitialization() => Module1.HasPerProcess() && !Module1.initializedPerProcessDone || Module1.HasNative() && !Module1.initializedNativeDone && Module1.__scrt_current_native_startup_state == __scrt_native_startup_state.uninitialized;
    /// <summary>
    /// Returns the value of afm unchanged.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] internal static bool GetInitializedFlag() => Module1.afm;
    /// <summary>
    /// The Reset helpers each put one field back to its starting value and touch nothing else. None
    /// of them takes the lock.
    /// </summary>
    internal static void ResetInitialized() {
        Module1.initialized = 0;
    }
    internal static void ResetUninitialized() {
        Module1.uninitialized = 0;
    }
    internal static void ResetIsDefaultDomain() {
        Module1.isDefaultDomain = false;
    }
    internal static void ResetInitializedPerProcess() {
        Module1.initializedPerProcess = c.Progress.NotStarted;
    }
    internal static void ResetInitializedVtables() {
        Module1.initializedVtables = c.Progress.NotStarted;
    }
    internal static void ResetInitializedPerAppDomain() {
        Module1.initializedPerAppDomain = c.Progress.NotStarted;
    }
    internal static void ResetInitializedNative() {
        Module1.initializedNative = c.Progress.NotStarted;
    }
    /// <summary>
    /// Stores the default-appdomain message first, so if asz throws, the message that the catch in
    /// Initialize reads names this stage.
    /// </summary>
    [System.Security.SecuritySafeCritical] internal static unsafe void InitializeDefaultAppDomain(c.LanguageSupport* b) {
        Module1.SetErrorMessage((GcrootErrorMessage*)b, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        Module1.asz();
    }
    /// <summary>
    /// The message is set before the registration, so a failure in RegisterModuleUninitializer is
    /// reported as a failure during unload-event registration.
    /// </summary>
    [System.Security.SecurityCritical, System.Diagnostics.DebuggerStepThrough] internal static unsafe void InitializeUninitializer(c.LanguageSupport* b) {
        Module1.SetErrorMessage((GcrootErrorMessage*)b, "The C++ module failed to load during registration for the unload events.\n");
        Module1.RegisterModuleUninitializer(new System.EventHandler(Module1.DomainUnload));
    }
    /// <summary>
    /// Runs the application exit callback. DomainUnload and Cleanup both call it before deciding
    /// whether the default domain is torn down.
    /// </summary>
    [System.Security.SecurityCritical] internal static void CallAppExitCallback() {
        Module1._app_exit_callback();
    }
    /// <summary>
    /// The cookie is not read. The method always returns 0.
    /// </summary>
    [System.Security.SecurityCritical] internal static unsafe int DomainExitCallback(void* cookie) {
        // The exit callback runs first, then the per-process flag is cleared, so
        // NeedsInitialization can ask for per-process setup again.
        Module1._exit_callback();
        Module1.initializedPerProcessDone = false;
        // The C runtime is shut down with _cexit only when initializedNativeFromCctor was set, and the native startup
        // state goes back to uninitialized so NeedsInitialization can return true again.
        if (Module1.initializedNativeFromCctor) {
            Module1._cexit();
            Module1.__scrt_current_native_startup_state = __scrt_native_startup_state.uninitialized;
            Module1.initializedNativeFromCctor = false;
        }

        // Cleared last and unconditionally, even when the C runtime shutdown above was skipped.
        Module1.initializedNativeDone = false;
        return 0;
    }
    /// <summary>
    /// An unload event handler. Only the first effective call does any work, and the default domain
    /// is torn down only when this is the last counted domain.
    /// </summary>
    [System.Runtime.ConstrainedExecution.PrePrepareMethod, System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success), System.Security.SecurityCritical] internal static void DomainUnload(object A_0, System.EventArgs A_1) {
        // Nothing was set up, so there is nothing to undo.
        if (Module1.initialized == 0) {
            return;
        }

        // Exchange returns the old value, so only the call that changes 0 to 1 enters. A
        // concurrent or repeated unload sees 1 and leaves.
        if (0 == System.Threading.Interlocked.Exchange(ref Module1.uninitialized, 1)) {
            // Decrement returns the new count. Example: with domainCount at 2 this gives 1 and
            // flag is false; at 1 it gives 0 and the default domain is uninitialized.
            bool flag = 0 == System.Threading.Interlocked.Decrement(ref Module1.domainCount);
            Module1.CallAppExitCallback();
            if (flag) {
                Module1.UninitializeDefaultDomain();
            }
        }
    }
    /// <summary>
    /// Undoes the domainCount increment that Initialize made when startup fails part way through.
    /// Any exception raised while undoing it is wrapped together with the startup failure.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical, System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)] internal static unsafe void Cleanup(c.LanguageSupport* b, System.Exception innerException) {
        try {
            // Same decrement-and-test as DomainUnload, so the last domain out also tears down the
            // default domain.
            bool flag = 0 == System.Threading.Interlocked.Decrement(ref Module1.domainCount);
            Module1.CallAppExitCallback();
            if (flag) {
                Module1.UninitializeDefaultDomain();
            }
        } catch (System.Exception ex) {
            // Reports the teardown failure together with the startup failure instead of losing
            // either of them.
            Module1.ThrowNestedModuleLoadException(innerException, ex);
        } catch {
            // A non-CLS exception has no object to pass, so the nested part is null.
            Module1.ThrowNestedModuleLoadException(innerException, null);
        }
    }
    /// <summary>
    /// Must run before Initialize, because every SetErrorMessage call writes through the handle
    /// that this allocates at the start of b.
    /// </summary>
    [System.Security.SecurityCritical] internal static unsafe c.LanguageSupport* LanguageSupportInit(c.LanguageSupport* b) {
        Module1.AllocErrorMessage((GcrootErrorMessage*)b);
        return b;
    }
    /// <summary>
    /// Releases the error-message handle. After this, GetErrorMessage on b meets a zero handle.
    /// </summary>
    [System.Security.SecurityCritical] internal static unsafe void LanguageSupportDestroy(c.LanguageSupport* b) {
        Module1.FreeErrorMessage((GcrootErrorMessage*)b);
    }
    /// <summary>
    /// Registers this domain in domainCount and runs the core setup. Any failure becomes a
    /// ModuleLoadException whose message is the last text stored through b.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical, System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)] internal static unsafe void Initialize(c.LanguageSupport* b) {
        bool flag = false;
        // Prepares the constrained regions so that the finally block below cannot be cut short by
        // a thread abort.
        System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
        try {
            // The default failure text. Later stages may overwrite it with a more specific message
            // before they run.
            Module1.SetErrorMessage((GcrootErrorMessage*)b, "The C++ module failed to load.\n");
            System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
            // The try is empty on purpose. Code in a finally block is not interrupted by a thread
            // abort, so the increment and flag = true always happen together.
            try {
            } finally {
                System.Threading.Interlocked.Increment(ref Module1.domainCount);
                flag = true;
            }
            // A failure from here on has already raised domainCount, so the catch blocks call Cleanup to
            // lower it before rethrowing as a module load exception.
            Module1.LanguageSupportInitializeCore(b);
        } catch (System.Exception ex) {
            // Cleanup runs only if the increment actually happened, which keeps domainCount
            // balanced.
            if (flag) {
                Module1.Cleanup(b, ex);
            }
            // Reads whatever message was stored last through b, so the exception names the stage
            // that failed.
            Module1.ThrowModuleLoadException(Module1.GetErrorMessage((GcrootErrorMessage*)b), ex);
        } catch {
            if (flag) {
                Module1.Cleanup(b, null);
            }
            Module1.ThrowModuleLoadException(Module1.GetErrorMessage((GcrootErrorMessage*)b), (System.Exception)null);
        }
    }
    /// <summary>
    /// Returns the stored message string, or null if none has been set.
    /// </summary>
    [System.Security.SecuritySafeCritical] internal static unsafe string GetErrorMessage(GcrootErrorMessage* b) {
        System.IntPtr intPtr = new System.IntPtr(*(long*)b);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
        return (string)gCHandle.Target;
    }
    /// <summary>
    /// Replaces the string target of the existing handle. LanguageSupportInit must have allocated
    /// it first.
    /// </summary>
    [System.Security.SecurityCritical, System.Diagnostics.DebuggerStepThrough] internal static unsafe GcrootErrorMessage* SetErrorMessage(GcrootErrorMessage* b, string t) {
        System.IntPtr intPtr = new System.IntPtr(*(long*)b);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
        gCHandle.Target = t;
        return b;
    }
    /// <summary>
    /// Frees the message handle and zeroes the slot.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical] internal static unsafe void FreeErrorMessage(GcrootErrorMessage* b) {
        System.IntPtr intPtr = new System.IntPtr(*(long*)b);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
        gCHandle.Free();
        *(long*)b = 0L;
    }
    /// <summary>
    /// Starts the message slot with a null target.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecuritySafeCritical] internal static unsafe GcrootErrorMessage* AllocErrorMessage(GcrootErrorMessage* b) {
        System.IntPtr intPtr = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(long*)b = (long)intPtr.ToPointer();
        return b;
    }
    /// <summary>
    /// Widens count to ulong and calls the ulong overload. A negative count becomes a very large
    /// value, for example -1 becomes 18446744073709551615, so pass only counts of zero or more.
    /// </summary>
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success), System.Security.SecurityCritical] internal static unsafe void __ehvec_dtor(void* ptr, ulong size, int count, delegate*<void*, void> destructor) => Module1.__ehvec_dtor(ptr, size, (ulong)count, destructor);
    /// <summary>
    /// Returns null while no handle is stored. Otherwise it rebuilds the GCHandle from lockHandle
    /// and returns it boxed as a ValueType, not the object it refers to.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical] internal static unsafe System.ValueType GetLockObject() {
        if (Module1.lockHandle == null) {
            return null;
        }

        System.IntPtr intPtr = new System.IntPtr(Module1.lockHandle);
        return (System.ValueType)System.Runtime.InteropServices.GCHandle.FromIntPtr(intPtr);
    }
    /// <summary>
    /// Clears lockHandle before handing the object to LockSet.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical] internal static unsafe void SetLockObject(object value) {
        Module1.lockHandle = null;
        Module1.LockSet(value);
    }
    /// <summary>
    /// True when LockGet returns an object.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] internal static bool HasLock() => Module1.LockGet() != null;
    /// <summary>
    /// The first caller creates a new lock object and restarts the count at 0. Every call,
    /// including the first, then adds one reference.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical] internal static void AddLockRef() {
        if (!Module1.HasLock()) {
            Module1.SetLockObject(new object());
            Module1.lockRefCount = 0;
        }

        Module1.lockRefCount++;
    }
    /// <summary>
    /// Tears down the lock only when the count lands exactly on 0.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical] internal static void ReleaseLockRef() {
        Module1.lockRefCount--;
        if (Module1.lockRefCount == 0) {
            Module1.LockDestruct();
        }
    }
    /// <summary>
    /// Monitor.Enter throws ArgumentNullException if LockGet returns null. Call HasLock or
    /// TryEnterLock first when the lock may be missing.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical] internal static void EnterLock() {
        System.Threading.Monitor.Enter(Module1.LockGet());
    }
    /// <summary>
    /// The calling thread must hold the monitor. Otherwise Monitor.Exit throws
    /// SynchronizationLockException.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical] internal static void ExitLock() {
        System.Threading.Monitor.Exit(Module1.LockGet());
    }
    /// <summary>
    /// A false result means no lock exists, not that the lock is busy. When a lock exists this
    /// blocks until it is acquired and then returns true.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] internal static bool TryEnterLock() {
        bool result = false;
        if (!Module1.HasLock()) {
            return result;
        }

        Module1.EnterLock();
        return true;
    }
    /// <summary>
    /// Returns false without doing anything when no lock exists. Otherwise it exits the monitor and
    /// returns true.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] internal static bool TryExitLock() {
        bool result = false;
        if (!Module1.HasLock()) {
            return result;
        }

        Module1.ExitLock();
        return true;
    }
    /// <summary>
    /// Adds a reference and reports whether a lock object now exists.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] internal static bool InitializeLock() {
        Module1.AddLockRef();
        return Module1.HasLock();
    }
    /// <summary>
    /// Each successful InitializeLock needs one matching ReleaseLock, or the lock object is never
    /// torn down.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical] internal static void ReleaseLock() {
        Module1.ReleaseLockRef();
    }
    /// <summary>
    /// Sets up the exit list tracked by __onexitbegin_m and __onexitend_m. It returns 1 on success,
    /// and 0 if no lock could be obtained, in which case nothing is allocated.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical] internal static unsafe int _initatexit_m() {
        bool flag = true;
        int result = 0;
        if (Module1.InitializeLock() != flag) {
            return result;
        }

        // 256 bytes of unmanaged memory hold the exit entries.
        System.IntPtr intPtr = System.Runtime.InteropServices.Marshal.AllocHGlobal(256);
        // Only the encoded address is kept, so the raw AllocHGlobal pointer is not stored anywhere
        // here.
        Module1.__onexitbegin_m = (delegate*<void>*)Module1.EncodePointer(intPtr.ToPointer());
        // Begin equal to end marks the list as empty.
        Module1.__onexitend_m = Module1.__onexitbegin_m;
        // 256 bytes divided by 8 bytes per function pointer gives room for 32 entries.
        Module1.__exit_list_size = 32uL;
        return 1;
    }
    /// <summary>
    /// Same setup for the app-domain list, but it returns 1 even when the lock could not be
    /// obtained and nothing was allocated.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical] internal static unsafe int _initatexit_app_domain() {
        bool flag = true;
        if (Module1.InitializeLock() == flag) {
            System.IntPtr intPtr = System.Runtime.InteropServices.Marshal.AllocHGlobal(256);
            Module1.__onexitbegin_app_domain = (delegate*<void>*)Module1.EncodePointer(intPtr.ToPointer());
            Module1.__onexitend_app_domain = Module1.__onexitbegin_app_domain;
            Module1.__exit_list_size_app_domain = 32uL;
        }

        return 1;
    }
    /// <summary>
    /// Returns the handle of the module that defines ThisModule, which ResolveFunctionPointer
    /// resolves method tokens against.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough] internal static System.ModuleHandle GetModuleHandle() => typeof(c.ThisModule).Module.ModuleHandle;
    /// <summary>
    /// Treats the numeric value of methodToken as a metadata method token, not as an address, and
    /// returns the real entry point for that method.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical] internal static unsafe delegate*<void*> ResolveFunctionPointer(delegate*<void*> methodToken) {
        System.ModuleHandle moduleHandle = Module1.GetModuleHandle();
        // The pointer value is narrowed to int as a token. ResolveMethodHandle throws if it names
        // no method in this module.
        System.IntPtr functionPointer = moduleHandle.ResolveMethodHandle((int)(nint)methodToken).GetFunctionPointer();
        return (delegate*<void*>)functionPointer.ToPointer();
    }
}
