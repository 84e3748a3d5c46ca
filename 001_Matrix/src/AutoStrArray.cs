using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using MATRIX;

namespace Matrix
{
    /// <summary>
    /// Internal Helper class.
    /// Helps manage temporary arrays of strings that are passed to
    /// native code.
    /// </summary>
    public partial class AutoStrArray : IDisposable
    {
       /// <summary>
       /// Raw native array of C strings handed to native calls; it stays valid only until this
       /// object is disposed.
       /// </summary>
       private unsafe sbyte** m_ArrayPtr;
       /// <summary>
       /// Number of entries in the native array.
       /// </summary>
       private int m_ArrayLen;
      
       //! \page InternalWrappers
       //! \section AutoStrArray AutoStrArray
       //!
       //! This class is a marshalling helper for code that
       //! helps provide \CPlusPlus like semantics around managed string arrays.
       //! Typically it is designed to have temporary scope.

       /// <summary>
       /// Unsafe method to get pointer to an array of character pointers.
       /// </summary>
        public unsafe sbyte** Handle
        {
            // The pointer is only good while this object is undisposed; do not keep it past
            // Dispose.
            get { return m_ArrayPtr; }
        }

        /// <summary>
        /// Disposes unmanaged resources.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // Memory is released only on the explicit Dispose path; a call with disposing false
            // releases nothing.
            if (disposing)
            {
                //! \brief Releases unmanaged memory to C++ that was assigned to the member variable.
                this.FreeArray();
            }
        }
        
        /// <summary>
        /// Finalizable object pattern. Clean up unmanaged objects.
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
