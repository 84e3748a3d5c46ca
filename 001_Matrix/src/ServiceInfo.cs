using System;

// The 'coding standards' used here, deviate from C# conventional, because the goal is to make the code look as 
// close to C++ as possible, for code maintenance purposes. 

#pragma warning disable 1591 // ERROR CS1591: Missing XML comment for publicly visible type or member
namespace Matrix {

    /// <summary>
    /// This class encapsulates information about a service returned by a query.
    /// </summary>
	/// <remarks>
	/// <para>
	/// Use the <see cref="Session.Query()">Query method </see> of a matrix sessions 
	/// to find services. It can be difficult to interpret the returned bindings. Consult
	/// the C++ API that has a very well defined convention for correlating bindings and
	/// binding data. It's not known if this convention is utilized by managed code
	/// developers. 
	///	</para>
	/// </remarks>
	public partial class ServiceInfo : System.IDisposable
    {

        private Blob         m_ServiceInfo;
        private Blob         m_ServiceData;

        private Blob[]       m_BindingInfo;
        private Blob[]       m_BindingData;

        private System.ValueType[]   m_BindingId;
        private int          m_NumBindings;
        private System.UInt32     m_Id;
        private System.UInt32     m_RealId;
        private bool         m_bUseMemoryPressure;

        /// <summary>
        /// This constructor is required because it's sometimes simpler to convert the opaque types returned from a query
        /// into the style of a managed-based constructor.
        /// </summary>
        /// <overloads>
        /// Two constructors are provided, one with a parameter that alerts the system to use memory pressure hooks when
        /// allocating returned memory. This constructor is more convenient and ideal in most situations because blobs ideally want
        /// memory pressure when going out of scope.
        /// </overloads>
        unsafe public ServiceInfo(MATRIX.csservice_info *si)
        {
            InternalInit (si, false);
        }

        // All of these blobs have a reference, but the garbage collector will ensure that the blob will
        // stay in place.

        unsafe internal ServiceInfo(MATRIX.csservice_info *si, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bUseMemoryPressure)
        {

            InternalInit(si, bUseMemoryPressure);
        }


#region Standard overrides

        private void DisposeManagedResources ()
        {
            Blob blob;
            if (null != (blob = m_ServiceInfo))
            {
                blob.Dispose();
                m_ServiceInfo = null;
            }

            if (null != (blob = m_ServiceData))
            {
                blob.Dispose();
                m_ServiceData = null;
            }

            // With the count at 0, GetBindingInfo and GetBindingData reject every index. They
            // never read the nulls that ClearBlobArray leaves behind.
            m_NumBindings = 0;
            ClearBlobArray(m_BindingInfo);
            ClearBlobArray(m_BindingData);
        }

        /// <summary>
        /// Override to print information in ServiceInfo class.
        /// 
        /// You can use this as output from a query. 
        /// </summary>
        /// <returns>String with information.</returns>
        public override string ToString()
        {
            // Throws NullReferenceException after Dispose, since both blobs are then null.
            return string.Format("ServiceId: '{0}' Real Id: '{1}' NumBindings: '{2}' ServiceInfo: '{3}' ServiceData: '{4}'",
                    m_Id, m_RealId, m_NumBindings, m_ServiceInfo.BlobToString(), m_ServiceData.BlobToString());
        }
#endregion
        private void ClearBlobArray (Blob[] arr)
        {
            if (null != arr)
            {
                // Blindly get rid of the objects in array.
                for (int index = 0; index < arr.Length; index++)
                {
                    Blob blob = (Blob)arr.GetValue(index);
                    if (null != blob)
                    {
                        blob.Dispose();
                    }
                }

                // The array keeps its length; only its slots become null.
                System.Array.Clear(arr, 0, arr.Length);
            }
        }

        private Blob[] CopyBlobArray(Blob[] srcArr)
        {
            if (null == srcArr)
            {
                return null;
            }

            // Every returned Blob is a new object built with CopyBlob set. This instance never
            // holds or disposes them.
            Blob[] retval = new Blob[srcArr.Length];

            Blob.InitInfo init = null;

            bool bDispose = false;
            try
            {
                init = new Blob.InitInfo();
                init.UseMemoryPressure = m_bUseMemoryPressure;
                init.CopyBlob = true;
                
                
                // The loop runs to m_NumBindings, not to the array length. With 3 elements and
                // m_NumBindings 2, element 2 stays null. After Dispose the count is 0, so the copy
                // is an all-null array of the stored length.
                for (int index = 0; index < m_NumBindings; index++)
                {
                    init.SourceBlob = srcArr[index];
                    retval[index] = new Blob(init);
                }

                bDispose = true;
            }
            finally
            {
                // init is disposed exactly once: here when the loop throws, or after the try block
                // on success.
                if (!bDispose)
                {
                    init.Dispose();
                }
            }

            init.Dispose();

            return retval;
        }

#region Properties

        /// <summary>
        /// Get a reference to bindings.
        /// </summary>
        public Blob[] Bindings
        {
            get
            {
                // This funky thing makes a copy, because we don't want anything else changing the array.
                return CopyBlobArray(m_BindingInfo);
            }
        }

        /// <summary>
        /// Get an array with the binding data.
        /// </summary>	
        public Blob[] BindingData
        {
            get
            {
                return CopyBlobArray(m_BindingData);
            }
        }

        /// <summary>
        /// This maintains the binding type as an array of csservice_id. 
        /// </summary>
        public System.ValueType[] BindingIds
        {
            get
            {
                // This is a shallow copy, so the caller can replace or reorder entries without
                // changing m_BindingId. The stored array is not cleared on Dispose.
                System.ValueType[] service = m_BindingId;
                if (null == service)
                {
                    return null;
                }

                System.ValueType[] retval = new System.ValueType[service.Length];
                service.CopyTo(retval, 0);
                return retval;

            }

            
        }

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        unsafe public bool GetBindingInfo(Blob blobRet, int index, ref int svcIdRet)
        {
            // Valid indexes run from 0 to m_NumBindings - 1. With no bindings, or after Dispose
            // sets the count to 0, every index returns false. On false, svcIdRet is left
            // unchanged.
            if (index >= 0 && index <= m_NumBindings - 1)
            {
                // Unboxing works only if the element is exactly a boxed int. Any other boxed type
                // throws InvalidCastException.
                svcIdRet = (int)m_BindingId[index];
                // The copy writes into blobRet's native handle, so blobRet must be a live,
                // undisposed Blob.
                status_init.__csc_blob_info_copy ((MATRIX._BLOB_INFO *)blobRet.Handle.ToPointer(), (MATRIX._BLOB_INFO *)m_BindingInfo[index].Handle.ToPointer());
                return true;
            }
            else
            {
                return false;
            }
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        unsafe public bool GetBindingData(Blob blobRet, int index)
        {
            if (index >= 0 && index <= m_NumBindings - 1)
            {
                status_init.__csc_blob_info_copy((MATRIX._BLOB_INFO*)blobRet.Handle.ToPointer(), (MATRIX._BLOB_INFO*)m_BindingData[index].Handle.ToPointer());
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Return the number of bindings in this <see cref="ServiceInfo"/> object.
        /// </summary>
        public int NumBindings
        {
            get
            {
                return m_NumBindings;
            }
        }

        /// <summary>
        /// Return the service id in this <see cref="ServiceInfo"/> object.
        /// </summary>
        public System.UInt32 Id
        {
            get
            {
                return m_Id;
            }
        }

        public System.UInt32 RealId
        {
            get
            {
                return m_RealId;
            }
        }

        /// <summary>
        /// Returns the held Blob, not a copy. It is disposed with this object, and afterwards Info
        /// returns null.
        /// </summary>
        public Blob Info
        {
            get
            {
                return (m_ServiceInfo);
            }
        }

        public Blob Data
        {
            get
            {
                return m_ServiceData;
            }
        }

#endregion

#region IDisposable variables
        // The 'Dispose' pattern can be found in 12.6.18 of C# Spec and also http://msdn.microsoft.com/en-us/library/system.idisposable.aspx

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose ([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing == true)
            {
                DisposeManagedResources();
            }
        }

        public void Dispose()
        {
            Dispose (true);
            // This object will be cleaned up by the Dispose template.
            // CLR may still call finalize. So request that CLR does not call it.
            GC.SuppressFinalize (this);
        }

    #endregion
    }
}
#pragma warning restore 1591 // ERROR CS1591: Missing XML comment for publicly visible type or member
