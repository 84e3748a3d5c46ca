using System;
using System.Collections;


// The 'coding standards' used here, deviate from C# conventional, because the goal is to make the code look as 
// close to C++ as possible, for code maintenance purposes. 

#pragma warning disable 1591 // ERROR CS1591: Missing XML comment for publicly visible type or member
namespace Matrix {


    /// <summary>
    /// Service query results. Most developers will find the query results useful because it contains all the information about services
    /// returned from a service query.
    /// </summary>
	public class ServiceResults : IEnumerable, IDisposable
    {
        // In C++ API, I have a vector of structs, which simplifies programming model a lot, but because the vector was
        // allocated in one place, but destroyed in another place, there must exist a hack to destroy the structure when used
        // in C# context, but in a protected context elsewhere as well. 

        /// <summary>
        /// This holds the 'service info' returned by the query.
        /// </summary>
        protected ServiceInfo[] m_ServiceInfo;
        protected QueryStatus m_QueryStatus;

        unsafe private void InternalInit(MATRIX.csservice_results *si, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bUseMemoryPressure)
        {

            // The native length is cast to int. Each entry wraps the native pointer at its index,
            // and this class never frees the native results.
            int ServiceInfoCount = (int)si->ServiceInfoLen();
            m_ServiceInfo = new ServiceInfo[ServiceInfoCount];

            for (int index = 0; index < ServiceInfoCount; index++)
            {
                m_ServiceInfo[index] = new ServiceInfo(si->ServiceInfoAt((ulong)index), bUseMemoryPressure);
                // We don't have to deallocate. This object is deallocated externally.
            }

            // The native value is cast straight to QueryStatus. A value with no named member is
            // kept as a plain number.
            m_QueryStatus = (QueryStatus)si->QueryExecStatus;
        }

        /// <summary>
        /// Convert native structure into a C# object.
        /// </summary>
        /// <overloads>
        /// There are two constructors, one where the system uses GC.MemoryPressure to free up extra memory 
        /// taken by this object, and one where it doesn't. Any blobs that are allocated and put into this object when
        /// memory pressure is used runs the risk of overloading the CLR, so it's best to only use memory pressure in
        /// cases when you are sure that you are not going to hit a single managed api call that uses too much memory.
        /// </overloads>
        unsafe public ServiceResults(MATRIX.csservice_results *si)
        {
            InternalInit(si, false);
        }

        unsafe internal ServiceResults(MATRIX.csservice_results *si, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bUseMemoryPressure)
        {

            InternalInit(si, bUseMemoryPressure);
        }


        /// <summary>
        /// Override the ToString of this class to simplify printing of results.
        /// </summary>
        /// <returns>String with count of service results.</returns>
        public override string ToString()
        {
            // This still works after Dispose, since only the array length is read.
            return string.Format("QueryStatus: '{0}' ServiceInfo Count '{1}'", m_QueryStatus, m_ServiceInfo.Length);
        }

        /// <summary>
        /// The internal representation of the 'service results' is just a vector, so this function is provided to get an element 
        /// out of the 'service results'.
        /// </summary>
        /// <param name="uiIndex">The index that you'd like to retrieve.</param>
        /// <returns><see cref="ServiceInfo"/> with the information specified.</returns>
        /// <example>
        /// <code>
        /// // If we know that we ran a query that produced at most one result, we can just 
        /// // look for it using ServiceResults.Get(0). 
        /// ServiceInfo serviceInfo = serviceResults.Get(0);
        /// </code>
        /// </example>
        public ServiceInfo Get (ulong uiIndex)
        {
            // An index past the end throws IndexOutOfRangeException. In an unchecked context the
            // cast wraps, so 4294967296 becomes 0 and returns the first entry.
            return (m_ServiceInfo[(int)uiIndex]);
        }

        /// <summary>
        /// Return the number of services returned in the results. This method is also usable from the standard Matrix API. 
        /// </summary>
        /// <returns>The number elements in this ServiceResults structure.</returns>
        public ulong Count ()
        {
            // The array keeps its length after Dispose. Count then still reports the original
            // number while Get returns null entries.
            return (ulong)m_ServiceInfo.Length;
        }

#region Properties

        /// <summary>
        /// Return the query result status. Used to understand if the query was successful.
        /// </summary>
        public QueryStatus QueryExecStatus
        {
            get
            {
                return m_QueryStatus;
            }

        }

#endregion

        #region IEnumerable

        /// <summary>
        /// Get the enumerator for this structure. 
        /// </summary>
        /// <returns>IEnumerator.</returns>
       public virtual System.Collections.IEnumerator GetEnumerator()
        {
            // Enumerates the stored array directly, yielding the ServiceInfo objects this instance
            // owns and disposes. After Dispose it yields nulls.
            return m_ServiceInfo.GetEnumerator();
        }
        #endregion

        private void DisposeManagedResources ()
        {
            ServiceInfo[] arr = m_ServiceInfo;
            if (null != arr)
            {
                for (int index = 0; index < arr.Length; index++)
                {
                    if (null != arr)
                    {
                        IDisposable element = (ServiceInfo)arr[index];

                        if (null != element)
                        {
                            element.Dispose();
                        }
                    }

                    // Don't deallocate the array itself, because it is managed by this class.
                    arr = m_ServiceInfo;
                }

                // Everything should be de-allocated at this point.
                arr = m_ServiceInfo;
                // Clearing leaves nulls, so a second Dispose skips every element and nothing is
                // disposed twice.
                System.Array.Clear(arr, 0, arr.Length);
            }
        }
        #region IDisposable variables
        // The 'Dispose' pattern can be found in 12.6.18 of C# Spec and also http://msdn.microsoft.com/en-us/library/system.idisposable.aspx

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose ([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // With disposing false nothing is released, because the ServiceInfo elements are
            // managed objects.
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
