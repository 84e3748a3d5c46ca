using System;
using MATRIX;

namespace Matrix
{
    /// <summary>
    /// Matrix internal helper wrapper class to friend DBContext relative classes from
    /// csdb_context_wrapper.
    /// </summary>
    public partial class CSDBContextProxy : IDisposable
    {
        unsafe private csdb_context *m_ContextHandle;
        
        //! \page InternalWrappers
        //! \section CSDBContextProxy CSDBContextProxy
        //! This class is a mechanism for communicating pointers back and forth
        //! between the managed and native universes.

        internal unsafe CSDBContextProxy()
        {
            // The native context is created eagerly, so every proxy owns one context from
            // construction until FreeUnmanaged.
            m_ContextHandle = cs_db_context_new();
        }
       
        /// <summary>
        /// The only place the native context is released.
        /// </summary>
        private unsafe void FreeUnmanaged()
        {
            //! \internal Deallocates storage.
            cs_db_context_delete(m_ContextHandle);
            // Nulled after delete so that Handle reports null, not a dangling pointer, once the
            // proxy has been disposed.
            m_ContextHandle = null;
        }

        /// <summary>
        /// Returns the native handle, a csdb_context structure
        /// </summary>
        public unsafe csdb_context *Handle
        {
            get
            {
                // The raw pointer is valid only until Dispose; callers must not cache it beyond
                // the proxy's lifetime.
                return this.m_ContextHandle;
            }
        }
        /// <summary>
        /// C# object pattern dispose this class.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            //! \internal First step of finalizable pattern.
            if (disposing)
            {
                // The context is freed only when disposing is true; a call with disposing false
                // leaves it allocated.
                this.FreeUnmanaged();
            }
        }

        /// <summary>
        /// C# object pattern
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true); 
            // Take yourself off the Finalization queue 
            // to prevent finalization code for this object
            // from executing a second time.
            GC.SuppressFinalize(this);
        }
    }
}
