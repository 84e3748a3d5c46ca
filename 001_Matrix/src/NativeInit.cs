/*
 * Builds managed objects from native MATRIX records and prepares native memory from managed data.
 * Each InternalInit copies scalar fields, casts native enum values, copies ANSI strings with
 * Marshal.PtrToStringAnsi and wraps native blobs in Blob objects, passing bUseMemoryPressure on to
 * every Blob it creates. AutoStrArray goes the other way: it copies managed strings into a
 * null-terminated char* array on the unmanaged heap, which FreeArray releases. CSDBContextProxy
 * allocates a zeroed csdb_context on that heap and frees it again. Every AllocHGlobal and
 * StringToHGlobalAnsi here has to be matched by FreeHGlobal, so the constructor pairs with
 * FreeArray and cs_db_context_new with cs_db_context_delete.
 */
using System;
using System.Runtime.InteropServices;

namespace Matrix
{
    // Each event wrapper copies what it keeps out of the native record it is built from; the record
    // is valid only during the native callback.
    public partial class ClientUpdate
    {
        private unsafe void InternalInit(MATRIX._csclient_update* update, bool bUseMemoryPressure)
        {
            m_Update = new Blob(new Blob.InitInfo(update->Blob, bUseMemoryPressure));
            // The *Orig fields start out equal to the working fields, so later changes to the
            // service id or subscription can still be compared with what the record delivered.
            m_ServiceId = m_ServiceIdOrig = update->ServiceId;
            // PtrToStringAnsi returns null for a zero pointer, so a record without a subscription
            // name leaves both fields null.
            m_Subscription = m_SubscriptionOrig = Marshal.PtrToStringAnsi((IntPtr)update->Subscription);
        }
    }

    public partial class ClientRegisterStatus
    {
        private unsafe void InternalInit(MATRIX._csclient_service_registration_status* update, bool bUseMemoryPressure)
        {
            m_Status = (RegistrationStatus)update->Status;
            m_ServiceId = update->ServiceId;
            m_Name = Marshal.PtrToStringAnsi((IntPtr)update->Name);
            m_RegisterToken = update->RegisterToken;
            m_MetaData = new Blob(new Blob.InitInfo(update->MetaData, bUseMemoryPressure));
        }
    }

    public partial class ClientServiceAttachedStatus
    {
        private unsafe void InternalInit(MATRIX._csclient_service_attached_status* update, bool bUseMemoryPressure)
        {
            m_AttachStatus = (AttachedStatus)update->AttachStatus;
            m_ServiceAttachStatus = (ServiceAttachStatus)update->ServiceAttachStatus;
            m_ServiceId = update->ServiceId;
            m_VirtualServiceId = update->VirtualServiceId;
            m_AttachToken = update->AttachToken;
            m_MetaData = new Blob(new Blob.InitInfo(update->MetaData, bUseMemoryPressure));
        }
    }

    public partial class ClientWatchService
    {
        private unsafe void InternalInit(MATRIX._csclient_watch_service* watch_service, bool bUseMemoryPressure)
        {
            m_ServiceId = watch_service->ServiceId;
            // Native flags are integers, and any nonzero value counts as true.
            m_Registered = watch_service->Registered != 0;
            m_ServiceStatus = (ServiceStatus)watch_service->Status;
            m_ServiceRunStatus = (ServiceRunStatus)watch_service->RunStatus;
            m_ServiceName = Marshal.PtrToStringAnsi((IntPtr)watch_service->Name);
            m_SourceAddress = NewAddress(watch_service->SourceAddress);
            m_DirectoryAddress = NewAddress(watch_service->DirectoryAddress);
            m_Uuid = Marshal.PtrToStringAnsi((IntPtr)watch_service->Uuid);
            m_ParentUuid = Marshal.PtrToStringAnsi((IntPtr)watch_service->ParentUuid);
            m_MetaData = new Blob(new Blob.InitInfo(watch_service->MetaData, bUseMemoryPressure));
            m_Reason = new Blob(new Blob.InitInfo(watch_service->Reason, bUseMemoryPressure));
            m_AttachedStatus = (ServiceAttachStatus)watch_service->AttachedStatus;
            m_AttachStatus = (AttachedStatus)watch_service->AttachStatus;
            m_bRemoveSourceAddress = watch_service->RemoveSourceAddress != 0;
            m_uiTransactionId = watch_service->TransactionId;
        }

        /// <summary>
        /// The address struct is passed by value, so &amp;address points at this method's own copy,
        /// which FromNative reads into the new Address.
        /// </summary>
        internal static unsafe Address NewAddress(MATRIX._CS_ADDRESS address)
        {
            Address rc = new Address();
            NativeMethods.FromNative(&address, rc);
            return rc;
        }
    }

    public partial class ServiceInfo
    {
        private unsafe void InternalInit(MATRIX.csservice_info* si, bool bUseMemoryPressure)
        {
            m_bUseMemoryPressure = bUseMemoryPressure;
            m_Id = Module1.ServiceInfoGetId(si);
            m_RealId = Module1.ServiceInfoGetStatus(si);
            // Both blobs start empty (null InitInfo) and are filled in the next two calls, which
            // hand their blob-info pointers to the native getters.
            m_ServiceInfo = new Blob(new Blob.InitInfo(null, bUseMemoryPressure));
            m_ServiceData = new Blob(new Blob.InitInfo(null, bUseMemoryPressure));
            Module1.ServiceInfoGetRequest(si, (MATRIX._BLOB_INFO*)m_ServiceInfo.GetBlobInfo());
            Module1.ServiceInfoGetResponse(si, (MATRIX._BLOB_INFO*)m_ServiceData.GetBlobInfo());
            // The binding count sizes three parallel arrays, so the same index in m_BindingInfo,
            // m_BindingData and m_BindingId always describes the same binding.
            m_NumBindings = (int)Module1.ServiceInfoGetSize(si);
            m_BindingInfo = new Blob[m_NumBindings];
            m_BindingData = new Blob[m_NumBindings];
            m_BindingId = new ValueType[m_NumBindings];
            for (int index = 0; index < m_NumBindings; index++)
            {
                uint id;
                m_BindingInfo[index] = new Blob(new Blob.InitInfo(null, bUseMemoryPressure));
                m_BindingData[index] = new Blob(new Blob.InitInfo(null, bUseMemoryPressure));
                // The Ex getter also writes the binding's id into the local id, which is then
                // stored boxed as an int in m_BindingId.
                Module1.ServiceInfoGetBlobEx(si, (MATRIX._BLOB_INFO*)m_BindingInfo[index].GetBlobInfo(), (ulong)index, &id);
                Module1.ServiceInfoGetBlob(si, (MATRIX._BLOB_INFO*)m_BindingData[index].GetBlobInfo(), (ulong)index);
                m_BindingId[index] = (int)id;
            }
        }
    }

    public partial class AutoStrArray
    {
        /// <summary>A null-terminated array of native copies of the strings; a null string stays null.</summary>
        public unsafe AutoStrArray(string[] strings)
        {
            // A null array is treated as empty, so the native array then holds only the
            // terminating null.
            m_ArrayLen = strings == null ? 0 : strings.Length;
            // One more pointer slot than there are strings holds the terminating null; for
            // example, three strings on a 64-bit process take 8 * 4 = 32 bytes.
            m_ArrayPtr = (sbyte**)Marshal.AllocHGlobal(IntPtr.Size * (m_ArrayLen + 1));
            for (int i = 0; i < m_ArrayLen; i++)
                m_ArrayPtr[i] = (sbyte*)Marshal.StringToHGlobalAnsi(strings[i]);
            m_ArrayPtr[m_ArrayLen] = null;
        }

        private unsafe void FreeArray()
        {
            // Returning early when the array is already gone makes repeated calls harmless,
            // because the pointer is reset to null at the end.
            if (m_ArrayPtr == null)
                return;
            // Each string is freed before the array that holds the pointers; null entries are zero
            // pointers, on which FreeHGlobal does nothing.
            for (int i = 0; i < m_ArrayLen; i++)
                Marshal.FreeHGlobal((IntPtr)m_ArrayPtr[i]);
            Marshal.FreeHGlobal((IntPtr)m_ArrayPtr);
            m_ArrayPtr = null;
        }
    }

    public partial class CSDBContextProxy
    {
        private static unsafe MATRIX.csdb_context* cs_db_context_new()
        {
            // AllocHGlobal does not clear memory, so the next line writes the struct's default
            // value so that every field starts at zero.
            MATRIX.csdb_context* context = (MATRIX.csdb_context*)Marshal.AllocHGlobal(sizeof(MATRIX.csdb_context));
            *context = default(MATRIX.csdb_context);
            return context;
        }

        /// <summary>
        /// The only valid release for a context from cs_db_context_new, because both use the
        /// unmanaged HGlobal heap.
        /// </summary>
        private static unsafe void cs_db_context_delete(MATRIX.csdb_context* context) => Marshal.FreeHGlobal((IntPtr)context);
    }
}
