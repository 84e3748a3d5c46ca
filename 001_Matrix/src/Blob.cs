using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using MATRIX;

namespace Matrix
{
    //! <summary>
    //! This is the fundamental Blob object. It implements all of the Blob
    //! functionality defined for the &sw; API and it is the central object
    //! used by the data layer (for example, in database requests and responses).
    //! </summary>
    /*!
<STRONGPRE>
    Namespace: Matrix
    Class: Blob
</STRONGPRE>
    */
    public partial class Blob : IDisposable
    {
        unsafe private _BLOB_INFO* m_blob;

        // Accessors to help in multi-mapping schemes.
        private FieldTypeAccessor m_FieldTypes;
        private FieldDescAccessor m_FieldDescs;

        private bool m_bUseMemoryPressure = false;        
        

        //! <summary>
        //! This constructor wraps an existing blob info structure.
        //! It creates an actual blob structure which then safely controls
        //! the underlying <em>_blob_info</em>.
        //! </summary>
        //! <param name="bAddRef">
        //! True if the _blob_info should be addReffed by this object.
        //! </param>
        //! <param name="blobInfo">
        //! Pointer to an existing blob.
        //! </param>
        unsafe internal Blob([MarshalAs(UnmanagedType.U1)] bool bAddRef, _BLOB_INFO* blobInfo)
        {
            // Internal wrap: the pointer is not copied, and bAddRef decides whether a reference is
            // added.
            Construct(blobInfo, false, bAddRef, BlobCreateOption.Normal, 0);
        }

        /// <summary>
        /// The InitInfo class is a parameter block used for the creation of a Blob.
        /// At present, it is merely a place to stick default values in the constructor
        /// for a Blob and set various options used in the construction of the Blob in
        /// order to compress the number of overloaded signatures.
        /// </summary>
        public class InitInfo : IDisposable
        {
            unsafe private _BLOB_INFO* m_blob;
            private BlobCreateOption m_createOption;
            private bool m_useMemoryPressure;
            private Blob m_sourceBlob;
            private bool m_copyBlob;

            /// <summary>
            /// Parameter class constructor.
            /// </summary>
            public unsafe InitInfo()
            {
                m_createOption = BlobCreateOption.Normal;
                m_useMemoryPressure = false;
                m_sourceBlob = null;
                // CopyBlob defaults to true, so a SourceBlob given without changing this option is
                // copied rather than wrapped.
                m_copyBlob = true;
                m_blob = null;
            }

            /// <summary>
            /// Private **unsafe** constructor only available within "friend" assemblies.
            /// </summary>
            /// <param name="bi">Blob pointer</param>
            /// <param name="bUseMemoryPressure">Memory management mode</param>
            unsafe internal InitInfo(_BLOB_INFO* bi, [MarshalAs(UnmanagedType.U1)] bool bUseMemoryPressure)
            {
                m_blob = bi;
                m_useMemoryPressure = bUseMemoryPressure;
                m_copyBlob = true;
                m_createOption = BlobCreateOption.Normal;
                m_sourceBlob = null;
            }

            /// <summary>
            /// Unsafe method.
            /// </summary>
            unsafe internal _BLOB_INFO *GetBlobInfo()
            {
                // An explicitly set native pointer takes precedence over SourceBlob; only when
                // none is set is the source Blob's pointer used.
                if (m_blob != null) { return m_blob; }
                if (null != m_sourceBlob) { return (_BLOB_INFO *) m_sourceBlob.GetBlobInfo(); }
                return null;
            }

            /// Marshalling helper. Allows you to set properties of an InitInfo
            /// to be used for construction without having to pass it to a constructor
            /// as well.
            /// <remarks>
            /// If you set this manually to point to a native blob structure, then
            /// you must assume responsibiity for clean up.
            /// </remarks>
            unsafe internal void SetBlobInfo(_BLOB_INFO* bi)
            {
                // The pointer set here overrides SourceBlob in GetBlobInfo.
                m_blob = bi;
            }


            /// <summary>
            /// Clears the source Blob reference.
            /// </summary>
            private void ResetSourceBlob()
            {
                m_sourceBlob = null;
            }

            /// <summary>
            /// Modify this to control Blob object creation options.
            /// </summary>
            public BlobCreateOption CreateOption
            {
                get { return m_createOption; }
                set { m_createOption = value; }
            }

            /// <summary>
            /// Modify this to control automatic managed memory pressure.
            /// </summary>
            public bool UseMemoryPressure
            {
                [return :MarshalAs(UnmanagedType.U1)]
                get { return m_useMemoryPressure; }
                [param: MarshalAs(UnmanagedType.U1)]
                set { m_useMemoryPressure = value; }
            }
            
            /// <summary>
            /// Modify this to control object construction.
            /// </summary>
            public Blob SourceBlob
            {
                get { return m_sourceBlob; }
                set { m_sourceBlob = value; }
            }
            
            /// <summary>
            /// Modify this to control object construction.
            /// </summary>
            public bool CopyBlob
            {
                [return: MarshalAs(UnmanagedType.U1)]
                get { return m_copyBlob; }
                [param: MarshalAs(UnmanagedType.U1)]
                set { m_copyBlob = value; }
            }
            
            // IDisposable pattern

            /// <summary>
            /// Disposes unmanaged resources.
            /// </summary>
            protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
            {
                if (disposing)
                {
                    //! \internal Release the reference to the source Blob.
                    this.m_sourceBlob = null;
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

        /// <summary>
        /// One .NET tick is 100 ns, so 5 ticks equal 500 ns.
        /// </summary>
        internal static long NanosecondsPerTick = 100;

        //! <summary>Utility to deal with field name lookup.</summary>
        //! <param name="status">Status code returned by an unmanaged Blob API</param>
        //! <param name="fieldName">Field name to check</param>
        //! <exception cref="BlobCheckException">Exception raised when status returned by an
        //! unmanaged Blob API indicates an error.</exception>
        internal static void BlobCheck(blob_status status, string fieldName)
        {
            if (blob_status.BLOB_OK != status)
            {
                // The native status is converted by cast to the public BlobStatus, and the field
                // name is included for the exception.
                throw new BlobCheckException((BlobStatus)status, fieldName);
            }
        }
        
        /// <summary>
        /// Thrown exception static helper
        /// </summary>
        internal static void BlobCheck(blob_status status)
        {
           if (blob_status.BLOB_OK != status)
            {
                throw new BlobCheckException((BlobStatus)status);
            }
        }

        /// <summary>
        /// True if this Blob uses automatic managed memory pressure.
        /// </summary>
        public bool IsMemoryPressureUsed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return m_bUseMemoryPressure; }
        }

        /// <summary>
        /// Creates a Blob from a parameter block.
        /// </summary>
        /// <param name="initBlob">Creation options; may be null.</param>
        unsafe public Blob(Blob.InitInfo initBlob)
        {
            BlobCreateOption createOption = BlobCreateOption.Normal;
            _BLOB_INFO *bi = null;
            bool bCopy = false;
            bool bAddRef = false;

            if (null != initBlob)
            {
                // Memory pressure is taken only from InitInfo; every other constructor leaves it
                // false.
                m_bUseMemoryPressure = initBlob.UseMemoryPressure;
                createOption = initBlob.CreateOption;
                bCopy = initBlob.CopyBlob;
                bi = initBlob.GetBlobInfo();
                // A reference is added only when an existing pointer is wrapped without copying.
                // For example, SourceBlob set with CopyBlob false wraps and add-refs the source's
                // native blob, while CopyBlob true copies and adds no reference.
                bAddRef = bi != null && !bCopy;
            }

            Construct(bi, bCopy, bAddRef, createOption, 0);
        }

        /// <summary>
        /// Use MATRIX DBAdapter
        /// </summary>
        unsafe public Blob(IntPtr blobInfo, [MarshalAs(UnmanagedType.U1)] bool bCopy, BlobCreateOption createOption)
        {
            // These IntPtr constructors never add a reference; bCopy alone decides whether the
            // native blob is copied.
            _BLOB_INFO *bi = (_BLOB_INFO *)blobInfo.ToPointer();
            Construct(bi, bCopy, false, createOption, 0);
        }
            
        unsafe public Blob(IntPtr blobInfo, [MarshalAs(UnmanagedType.U1)] bool bCopy)
        {
            _BLOB_INFO *bi = (_BLOB_INFO *)blobInfo.ToPointer();
            Construct(bi, bCopy, false, BlobCreateOption.Normal, 0);
        }
            
       /*! <summary>
        * Use any IDataAdapter -- no need to create a Blob first.
        * </summary>
        * <param name="blobInfo">
        * Unsafe native pointer for production code. Not intended for general consumer use.
        * </param>
        */
        unsafe public Blob([MarshalAs(UnmanagedType.U1)] bool bAddRef, IntPtr blobInfo)
        {
            _BLOB_INFO *bi = (_BLOB_INFO *) blobInfo.ToPointer();
            // Wraps the pointer without copying; bAddRef decides whether a reference is added.
            Construct(bi, false, bAddRef, BlobCreateOption.Normal, 0);
        }

        unsafe public Blob(int size, BlobCreateOption createOption)
        {
            // This is the only constructor that passes a nonzero size to Construct.
            Construct(null, false, false, createOption, size);
        }

        unsafe public Blob(Blob blobSrc, BlobCreateOption createOption)
        {
            if (null == blobSrc)
            {
                throw new ArgumentNullException("blobSrc");
            }
            Construct(blobSrc.m_blob, true, false, createOption, 0);
            // Only the raw native pointer is passed to Construct, so the source Blob must stay
            // reachable until the copy has finished reading it.
            GC.KeepAlive(blobSrc);
        }
        
        /// <summary>
        /// Copy constructor
        /// <param name="blobSrc">Existing Blob object to copy</param>
        /// </summary>
        unsafe public Blob(Blob blobSrc)
        {
            if (null == blobSrc)
            {
                throw new ArgumentNullException("blobSrc");
            }
            Construct(blobSrc.m_blob, true, false, BlobCreateOption.Normal, 0);
            GC.KeepAlive(blobSrc);
        }
        
        /// <summary>
        /// Basic Blob constructor (no copy constructor) -- still has CreateOption.
        /// </summary>
        /// <param name="createOption">Object memory behavior flag.</param>
        unsafe public Blob(BlobCreateOption createOption)
        {
            Construct(null, false, false, createOption, 0);
        }

        /// <summary>
        /// Default Blob constructor (no copy constructor or create option)
        /// </summary>
        unsafe public Blob()
        {
            // The default options are no source pointer, no copy, no reference added, the Normal
            // option and size 0.
            Construct(null, false, false, BlobCreateOption.Normal, 0);
        }

        private void DestroyBlob()
        {
            FreeBlob();
        }

        // IDisposable pattern

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // FreeBlob runs on both the disposing and the non-disposing path, so the native
                // blob is released whichever way Dispose(bool) is reached.
                FreeBlob();
            }
            else
            {
                FreeBlob();
            }
        }

        /// <summary>Object pattern Dispose method.</summary>
        public void Dispose()
        {
          //! \internal First step of finalizable object pattern. Deterministic finalization.
          this.Dispose(true);
          // Take yourself off the Finalization queue 
          // to prevent finalization code for this object
          // from executing a second time.
          GC.SuppressFinalize(this);
        }

        /*! <summary>
         * Return the blob information structure. Intended for internal
         * use only.
         * </summary>
        */
        unsafe public void* GetBlobInfo()
        {
            _BLOB_INFO *bi = m_blob;
            // Keeps this Blob reachable until the pointer has been read; the returned pointer is
            // valid only as long as the caller keeps this Blob alive.
            GC.KeepAlive(this);
            return bi;
        }

        /*! <summary>
         * This gets the native type of an field. You cannot use it
         * to set a type since that would violate the universe of the
         * blob.
         * </summary>
         */
        unsafe public BlobFieldType GetFieldType(int itemIndex)
        {
            // The index is checked here because a negative int cast to ulong would become a huge
            // index, for example -1 becomes 18446744073709551615.
            if (itemIndex >= 0) {
                int fieldCount = (int) blob_field_count(m_blob);
                GC.KeepAlive(this);
                if (itemIndex < fieldCount) {
                    blob_field_type rc = blob_get_field_type(m_blob, (ulong)itemIndex);
                    GC.KeepAlive(this);
                    return (BlobFieldType) rc;
                }
            }
            // Negative indexes and indexes at or past FieldCount both end here.
            throw new System.IndexOutOfRangeException("Blob field index out of bounds!");
        }

       /*! <summary>
        * Try to get a field out without throwing an exception.
        * </summary>
        * <param name="fieldName">
        * Field physical layout name (not the same as a field
        * descriptor).
        * </param>
        */
        public string TryGetUtf16(string fieldName)
        {
            int? findex;
          
            if (null == fieldName)
            {
                throw new System.ArgumentNullException("fieldName");
            }

            findex = TryGetFieldNumber(fieldName);
            
            // A name with no matching field gives null instead of an exception; only a null name
            // throws.
            if (null == findex)
            {
                return null;
            }

            return TryGetUtf16(findex.Value);
        }

       /*! <summary>
        * Set a blob field to the specified double value.
        * </summary>
        <param name="itemIndex">
        Zero-based field or item index to retrieve the value for.
        </param>
        <param name="doubleValue Value of the double to set into the field.
        </param>
        <exception cref="BlobCheckException">
        Exception raised when a Matrix library function indicates an error condition.
        </exception>
        */
        unsafe public void Set(int itemIndex, double doubleValue)
        {
            blob_status status;
          
            // A negative itemIndex wraps when cast to ulong, so it reaches the native call as a
            // very large index and the result depends only on the returned status.
            status = blob_set_dbl(m_blob, (ulong) itemIndex, doubleValue);
              
            if (blob_status.BLOB_OK != status)
            {
                throw new BlobCheckException((BlobStatus)status);
            }
               
            // KeepAlive after the native call keeps this Blob reachable until the call has
            // returned, so m_blob cannot be collected while native code is using it. The same
            // pattern follows every native call in this class.
            GC.KeepAlive(this);
        }

       /*! <summary>
        * Set a blob field to the specified float value.
        * </summary>
        <param name="itemIndex">
        Zero-based field or item index to retrieve the value for.
        </param>
        <param name="floatValue Value of the float to set into the field.
        </param>
        <exception cref="BlobCheckException">
        Exception raised when a Matrix library function indicates an error condition.
        </exception>
        */
        unsafe public void Set(int itemIndex, float floatValue)
        {
            blob_status status;
          
            status = blob_set_flt(m_blob, (ulong) itemIndex, floatValue);
              
            if (blob_status.BLOB_OK != status)
            {
                throw new BlobCheckException((BlobStatus)status);
            }
               
            GC.KeepAlive(this);
        }

       /*! <summary>
        * Set a blob field to the specified UInt64 value.
        * </summary>
        <param name="itemIndex">
        Zero-based field or item index to retrieve the value for.
        </param>
        <param name="uInt64Value Value of the UInt64 to set into the field.
        </param>
        <exception cref="BlobCheckException">
        Exception raised when a Matrix library function indicates an error condition.
        </exception>
        */
        unsafe public void Set(int itemIndex, UInt64 uInt64Value)
        {
            blob_status status;
          
            status = blob_set_u64(m_blob, (ulong) itemIndex, uInt64Value);
              
            if (blob_status.BLOB_OK != status)
            {
                throw new BlobCheckException((BlobStatus)status);
            }
               
            GC.KeepAlive(this);
        }

       /*! <summary>
        * Set a blob field to the specified unsigned integer value.
        * </summary>
        <param name="itemIndex">
        Zero-based field or item index to retrieve the value for.
        </param>
        <param name="uInt32Value Value of the Int to set into the field.
        </param>
        <exception cref="BlobCheckException">
        Exception raised when a Matrix library function indicates an error condition.
        </exception>
        */
        unsafe public void Set(int itemIndex, UInt32 uInt32Value)
        {
            blob_status status;
          
            status = blob_set_u32(m_blob, (ulong) itemIndex, uInt32Value);
              
            if (blob_status.BLOB_OK != status)
            {
                throw new BlobCheckException((BlobStatus)status);
            }
               
            GC.KeepAlive(this);
        }

       /*! <summary>
        * Set a blob field to the specified UInt16 value.
        * </summary>
        <param name="itemIndex">
        Zero-based field or item index to retrieve the value for.
        </param>
        <param name="uInt16Value Value of the UInt16 to set into the field.
        </param>
        <exception cref="BlobCheckException">
        Exception raised when a Matrix library function indicates an error condition.
        </exception>
        */
        unsafe public void Set(int itemIndex, UInt16 uInt16Value)
        {
            blob_status status;
          
            status = blob_set_u16(m_blob, (ulong) itemIndex, uInt16Value);
              
            if (blob_status.BLOB_OK != status)
            {
                throw new BlobCheckException((BlobStatus)status);
            }
               
            GC.KeepAlive(this);
        }

       /*! <summary>
        * Set a blob field to the specified 64-bit integer value.
        * </summary>
        <param name="itemIndex">
        Zero-based field or item index to retrieve the value for.
        </param>
        <param name="int64Value Value to set into the field.
        </param>
        <exception cref="BlobCheckException">
        Exception raised when a Matrix library function indicates an error condition.
        </exception>
        */
        unsafe public void Set(int itemIndex, int int64Value)
        {
            // The int argument is widened and stored through the 64-bit setter.
            Set(itemIndex, (long) int64Value);
        }

       /*! <summary>
        * Set a blob field to the specified 64-bit integer value.
        * </summary>
        <param name="itemIndex">
        Zero-based field or item index to retrieve the value for.
        </param>
        <param name="int64Value Value to set into the field.
        </param>
        <exception cref="BlobCheckException">
        Exception raised when a Matrix library function indicates an error condition.
        </exception>
        */
        unsafe public void Set(int itemIndex, long int64Value)
        {
            blob_status status;

            status = blob_set_i64(m_blob, (ulong) itemIndex, int64Value);
              
            if (blob_status.BLOB_OK != status)
            {
                throw new BlobCheckException((BlobStatus)status);
            }
               
            GC.KeepAlive(this);
        }

       /*! <summary>
        * Set a blob field to the specified integer value.
        * </summary>
        <param name="itemIndex">
        Zero-based field or item index to retrieve the value for.
        </param>
        <param name="intValue Value of the int (Int32) to set into the field.
        </param>
        <exception cref="BlobCheckException">
        Exception raised when a Matrix library function indicates an error condition.
        </exception>
        */
        unsafe public void SetInt32(int itemIndex, int intValue)
        {
            blob_status status;
          
            status = blob_set_i32(m_blob, (ulong) itemIndex, intValue);
              
            if (blob_status.BLOB_OK != status)
            {
                throw new BlobCheckException((BlobStatus)status);
            }
               
            GC.KeepAlive(this);
        }

       /*! <summary>
        * Set a blob field to the specified short value.
        * </summary>
        <param name="itemIndex">
        Zero-based field or item index to retrieve the value for.
        </param>
        <param name="shortValue Value of the short (Int16) to set into the field.
        </param>
        <exception cref="BlobCheckException">
        Exception raised when a Matrix library function indicates an error condition.
        </exception>
        */
        unsafe public void Set(int itemIndex, Int16 shortValue)
        {
            blob_status status;
          
            status = blob_set_i16(m_blob, (ulong) itemIndex, shortValue);
              
            if (blob_status.BLOB_OK != status)
            {
                throw new BlobCheckException((BlobStatus)status);
            }
               
            GC.KeepAlive(this);
        }
        
       /*! <summary>
        * Set a blob field to the specified bool value.
        * </summary>
        <param name="itemIndex">
        Zero-based field or item index to retrieve the value for.
        </param>
        <param name="boolValue Value of the bool to set into the field.
        </param>
        <exception cref="BlobCheckException">
        Exception raised when a Matrix library function indicates an error condition.
        </exception>
        */
        unsafe public void Set(int itemIndex, [MarshalAs(UnmanagedType.U1)] bool boolValue)
        {
            // The bool is passed to native code as a single byte, 1 or 0.
            blob_status status = blob_set_bool(m_blob, (ulong) itemIndex, (byte)(boolValue ? 1 : 0));
              
            if (blob_status.BLOB_OK != status)
            {
                throw new BlobCheckException((BlobStatus)status);
            }
               
            GC.KeepAlive(this);
        }
        
       /*! <summary>
        * Set a blob object into the field at the given index.
        * </summary>
        <param name="itemIndex">
        Zero-based field or item index to retrieve the value for.
        </param>
        <param name="blob">
        Value of the blob object to store.
        </param>
        <exception cref="BlobCheckException">
        Exception raised when a Matrix library function indicates an error condition.
        </exception>
        */
        unsafe public void Set(int itemIndex, Blob blob)
        {
            blob_status status;
          
            // Both blobs are kept alive after the call because only their raw native pointers
            // cross into native code.
            status = blob_set_blob(m_blob, (ulong) itemIndex, blob.m_blob);
              
            if (blob_status.BLOB_OK != status)
            {
                throw new BlobCheckException((BlobStatus)status);
            }
               
            GC.KeepAlive(this);
            GC.KeepAlive(blob);
        }

        /// <summary>
        /// Clears the contents of the Blob.
        /// </summary>
        unsafe public void Clear()
        {
            blob_status status = blob_clear(m_blob);
              
            if (blob_status.BLOB_OK != status)
            {
                throw new BlobCheckException((BlobStatus)status);
            }
               
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Convert the contents of a Blob into XML.
        /// </summary>
        /// <returns>The text of the blob in XML form.</returns>
        public override string ToString()
        {
          return BlobToXML();
        }
 
      /*! <summary>
       * Copies the contents of another Blob object into this Blob.
       * </summary>
       * <param name="srcBlob">
       * Reference to another Blob object.
       * </param>
       */
       unsafe public void CopyBlob(Blob srcBlob)
       {
          if (null == srcBlob)
          {
            throw new ArgumentNullException("biSrc");
          }

          blob_status status = blob_copy(m_blob, srcBlob.m_blob);
        
          if (blob_status.BLOB_OK != status)
          {
              throw new BlobCheckException((BlobStatus)status);
          }

          GC.KeepAlive(this);
          GC.KeepAlive(srcBlob);
       }


      /*! <summary>
       * SwapBlobs swaps the contents of this Blob with another Blob
       * object.
       * </summary>
       * <param name="srcBlob">
       * Reference to another Blob object.
       * </param>
       */
      unsafe public void SwapBlobs(Blob srcBlob)
      {
          if (null == srcBlob)
          {
            throw new ArgumentNullException("biSrc");
          }

          blob_status status;

          status = blob_swap(m_blob, srcBlob.m_blob);
        
          if (blob_status.BLOB_OK != status)
          {
              throw new BlobCheckException((BlobStatus)status);
          }

           GC.KeepAlive(this);
           GC.KeepAlive(srcBlob);
      }


      /*! <summary>
       * Combine the fields of the source blob into this Blob object.
       * </summary>
       * <param name="srcBlob">
       * The source blob to combine into this Blob object.
       * </param>
       */
      unsafe public void CombineBlobs(Blob srcBlob)
      {
          if (null == srcBlob)
          {
            throw new ArgumentNullException("biSrc");
          }

          // The third argument is always false in this wrapper.
          blob_status status = blob_combine_blobs(m_blob, srcBlob.m_blob, false);
        
          if (blob_status.BLOB_OK != status)
          {
              throw new BlobCheckException((BlobStatus)status);
          }

          GC.KeepAlive(this);
          GC.KeepAlive(srcBlob);
      }
      
       /*! <summary>
        * Remove an item from a blob.
        * </summary>
        * <param name="fieldIndex">
        * Zero-based field or item index of the field to remove.
        * </param>
        */
        unsafe public void RemoveField(int fieldIndex)
        {
          blob_status status;
         
          status = blob_remove_item(m_blob, (ulong) fieldIndex);
              
          if (blob_status.BLOB_OK != status)
          {
             throw new BlobCheckException((BlobStatus)status);
          }
        
          GC.KeepAlive(this);
        }
        
        
        /*! <summary>
         * Remove a set of fields from a blob -- fields to remove are specified by their descriptions
         * </summary>
         * <param name="fieldDescriptions">
         * List of field descriptions to remove.
         * </param>
         */
        unsafe public void RemoveFields(string[] fieldDescriptions)
        {
            // Native code is called only for a non-empty array.
            if (null != fieldDescriptions && 0 != fieldDescriptions.Length)
            {
                AutoStrArray autoFields = null;
                try
                {
                    blob_status status;
                    autoFields = new AutoStrArray(fieldDescriptions);
                    
                    // The count passed is the managed array length, which must match the entries
                    // built in autoFields.
                    status = blob_remove_items(m_blob, autoFields.Handle, (ulong) fieldDescriptions.Length);
                    
                    if (blob_status.BLOB_OK != status)
                    {
                        throw new BlobCheckException((BlobStatus)status);
                    }
               
                    System.GC.KeepAlive(this);
                }
                finally
                {
                    if (null != autoFields)
                    {
                        // Disposed in finally so that the temporary native string array is freed
                        // even when the status check throws.
                        autoFields.Dispose();
                    }
                }
            }
            else
            {
                // A null array and an empty array are both rejected here before any native call.
                throw new System.ArgumentException("Array can not be null or empty", "fieldDescriptions");
            }
        }

        /*! <summary>
         * Copy just the given field from a source blob into the target.
         * </summary>
         * <param name="srcBlob">
         * Blob to copy from.
         * </param>
         * <param name="itemIndex">
         * Zero-based field or item index of the field to copy.
         * </param>
         */
        unsafe public void CopyField(Blob srcBlob, int itemIndex)
        {
            if (null == srcBlob)
            {
                throw new ArgumentNullException("biSrc");
            }

            blob_status status = blob_copy_item(m_blob, srcBlob.m_blob, (ulong)itemIndex);
              
            if (blob_status.BLOB_OK != status)
            {
                throw new BlobCheckException((BlobStatus)status);
            }
               
            GC.KeepAlive(this);
            GC.KeepAlive(srcBlob);
        }

        /// <summary>
        /// Attempting to resize memory usage of a blob down to the minimum size needed.
        /// </summary>
        unsafe public void ShrinkBlobFields()
        {
          blob_status status;

          status = blob_shrink(m_blob);
        
          if (blob_status.BLOB_OK != status)
          {
            throw new BlobCheckException((BlobStatus)status);
          }
          
          GC.KeepAlive(this);
        }


       /*! <summary>
        * Trim a field in the Blob with the specified field name.
        * </summary>
        * <param name="fieldDescription">
        * Descriptive name of the field.
        * </param>
        * <param name="leftTrim">
        * Characters to trim from the left.
        * </param>
        * <param name="rightTrim">
        * Characters to trim from the right.
        * </param>
        */
        public void TrimStringField(string fieldDescription, string leftTrim, string rightTrim)
        {
        
          int fi;

          if (null == fieldDescription)
          {
              throw new System.ArgumentNullException("fieldName");
          }

          fi = GetFieldNumber(fieldDescription);
          // A name with no matching field is resolved by GetFieldNumber before any trimming
          // happens.
          TrimStringField(fi, leftTrim, rightTrim);
        }

       /*! <summary>
        * Check a specified field to see if it has any
        * content in the Blob.
        * </summary>
        * <param name="fieldIndex">
        * Zero-based field or item index to check.
        * </param>
        * <returns>
        * Returns true if the specified field exists in
        * the blob.
        * </returns>
        */
        [return:MarshalAs(UnmanagedType.U1)]
        unsafe public bool IsFieldPresent(int fieldIndex)
        {
            int rcValue;
         
            // Any nonzero native result counts as present.
            rcValue = 0 != blob_has_item(m_blob, (ulong) fieldIndex) ? 1 : 0;

            GC.KeepAlive(this);

            return rcValue != 0;
        }

       /*! <summary>
        * Compares this blob with another blob field by field.
        * </summary>
        * <param name="compBlob">
        * The blob object to compare.
        * </param>
        * <returns>
        * The comparison result.
        *</returns>
        */
        public int CompareBlob(Blob compBlob)
        {
            if (null == compBlob)
            {
                throw new ArgumentNullException("blobComp");
            }
            // The cast picks the overload that takes a BlobCompare; null is passed as that
            // argument.
            int rc = CompareBlob(compBlob, (BlobCompare)null);
            System.GC.KeepAlive(compBlob);
            return rc;
        }

        /*! <summary>
         * Compares this blob with another blob field by field name.
         * </summary>
         * <param name="compBlob">
         * The blob object to compare.
         * </param>
         * <returns>
         * The comparison result.
         *</returns>
         */
        public int CompareBlobByName(Blob compBlob)
        {
            if (null == compBlob)
            {
                throw new ArgumentNullException("blobComp");
            }
            // Same overload selection as CompareBlob, with null passed as the BlobCompare.
            int rc =  CompareBlobByName(compBlob, (BlobCompare)null);
            System.GC.KeepAlive(compBlob);
            return rc;
        }

        /*! <summary>
         * Compares this blob with another blob field by field name
         * and logs the differences.
         * </summary>
         * <param name="compBlob">
         * The blob object to compare.
         * </param>
         * <returns>
         * The comparison result.
         *</returns>
         */
        public int CompareBlobByNameLogDiff(Blob compBlob)
        {
            if (null == compBlob)
            {
                throw new ArgumentNullException("blobComp");
            }
            // Same overload selection as CompareBlob, with null passed as the BlobCompare.
            int rc = CompareBlobByNameLogDiff(compBlob, (BlobCompare)null);
            System.GC.KeepAlive(compBlob);
            return rc;
        }

        /*! <summary>
         * Compares a field named fieldDescription between an
         * other blob and this blob.
         * </summary>
         * <param name="compBlob">
         * The blob object to compare with this blob.
         * </param>
         * <param name="fieldDescription">
         * The name of the field to compare.
         * </param>
         * <returns>
         * The comparison result.
         *</returns>
         */
        public int CompareBlobByFieldName(Blob compBlob,
                                          string fieldDescription)
        {
            if (null == compBlob)
            {
                throw new ArgumentNullException("blobComp");
            }
            if (null == fieldDescription)
            {
                throw new ArgumentNullException("fieldName");
            }
            // Both arguments have already been checked for null before this three-argument
            // overload is called.
            int rc = CompareBlobByFieldName(compBlob, fieldDescription, (BlobCompare)null);
            System.GC.KeepAlive(compBlob);
            return rc;

        }

        /*! <summary>
         * Computes the differences of this blob against an original blob.
         * </summary>
         * <param name="blobOriginal">
         * The blob object to compare (it is considered the
         * original blob).
         * </param>
         */
        unsafe public void Diff(Blob blobOriginal)
        {
            if (null == blobOriginal)
            {
                throw new ArgumentNullException("blobOriginal");
            }

            // This Blob is compared against blobOriginal, which is treated as the baseline.
            blob_status status = blob_diff(m_blob, blobOriginal.m_blob);
        
            if (blob_status.BLOB_OK != status)
            {
              throw new BlobCheckException((BlobStatus)status);
            }

            GC.KeepAlive(this);
            GC.KeepAlive(blobOriginal);
        }

        /*! <summary>
         * Shrink the blob object memory size.
         * </summary>
         <returns>
         The status code of the native operation.
         </returns>
         */
        unsafe public int ShrinkBlobMemory()
        {
            // Unlike most methods here, a failing status is returned as an int instead of being
            // thrown.
            blob_status status = blob_shrink_mem(m_blob);
            GC.KeepAlive(this);
            return (int)status;
        }

        /*! <summary>
         * Return the memory footprint for a blob.
         * </summary>
         * <returns>
         * Returns the total size of the blob.
         * </returns>
         */
        unsafe public int GetBlobLen()
        {
            // The native length is narrowed to int by the cast.
            int rc = (int) blob_get_len(m_blob);
            GC.KeepAlive(this);
            return rc;
        }
 

        /*! <summary>
         * Creates a random blob with the normal create option.
         * </summary>
         */
        public static Blob CreateRandom()
        {
            return CreateRandom(BlobCreateOption.Normal);
        }

      /*! <p>This method determines if there is a field with the specified name and value
       *    in this Blob.</p>
      */
      [return: MarshalAs(UnmanagedType.U1)]
      public bool Matches(string fieldName, string fieldValue)
      {
        if (null == fieldName)
        {
            throw new System.ArgumentNullException("fieldName");
        }
        // Short-circuit evaluation means GetString runs only when the field is present, so an
        // absent field returns false without a lookup error.
        return  IsFieldPresent(fieldName) && (GetString(fieldName) == fieldValue);
      }

      /// <summary>
      /// Accessor for a Topology oriented view into a blob (access by type).
      /// This is useful if you are computing operations keyed by type.
      /// </summary>
      public FieldTypeAccessor FieldTypes
      {
         get
         {
            // Created on first access and then reused, so every caller shares one accessor per
            // Blob.
            if (m_FieldTypes == null) { m_FieldTypes = new FieldTypeAccessor(this); }
            return m_FieldTypes;
         }
      }
      
      /// <summary>
      /// Accessor for a Topology oriented view into a blob (access by field descriptor).
      /// </summary>
      public FieldDescAccessor FieldDescriptions
      {
         get
         {
            // Created on first access and then reused, so every caller shares one accessor per
            // Blob.
            if (m_FieldDescs == null) { m_FieldDescs = new FieldDescAccessor(this); }
            return m_FieldDescs;
         }
      }

        /*! <summary>
         * Unsafe method access to blob info pointer.
         * </summary>
         */
        unsafe public  System.IntPtr Handle
        {
            get
            {
                System.IntPtr rc = (System.IntPtr) m_blob;
                // The IntPtr does not keep the Blob alive; callers must hold the Blob for as long
                // as they use the handle.
                GC.KeepAlive(this);
                return rc;
            }
        }
       
        /// <summary>
        /// Returns the number of fields in this blob.
        /// </summary>
        unsafe public int FieldCount
        {
            get
            {
                // The native count is narrowed to int by the cast.
                int rcValue = (int) blob_field_count(m_blob);
                GC.KeepAlive(this);
                return rcValue;
            }
        }
        
        /// <summary>
        /// <p>This attribute controls whether duplicate fields are allowed in the blob.</p>
        /// </summary>
        unsafe public bool AllowDuplicateFields
        {
            [param:MarshalAs(UnmanagedType.U1)]
            set
            {
              blob_status status;
          
              // This property is write-only; a failing status throws, and the setting is then left
              // to the native result.
              status = blob_allow_dup(m_blob, value);
              
              if (blob_status.BLOB_OK != status)
              {
                  throw new BlobCheckException((BlobStatus)status);
              }
               
              GC.KeepAlive(this);
            }
        }

        /*!
         * Acquires the write lock of this Blob object.
         */
        unsafe public void WriteLock()
        {
            // Pair each WriteLock with a WriteUnlock; a failing native status throws
            // BlobCheckException.
            blob_status status = blob_write_lock(m_blob);
              
            if (blob_status.BLOB_OK != status)
            {
                throw new BlobCheckException((BlobStatus)status);
            }
               
            GC.KeepAlive(this);
        }

        /*!
         * Releases the write lock of this Blob object.
         */
        unsafe public void WriteUnlock()
        {
            blob_status status;
          
            status = blob_write_unlock(m_blob);
              
            if (blob_status.BLOB_OK != status)
            {
                throw new BlobCheckException((BlobStatus)status);
            }
               
            GC.KeepAlive(this);
        }

        /*!
         * configure a Blob object to be read locked using the internal locks in the object.
         */
        unsafe public void ReadLock()
        {
            // Pair each ReadLock with a ReadUnlock; a failing native status throws
            // BlobCheckException.
            blob_status status = blob_read_lock(m_blob);
              
            if (blob_status.BLOB_OK != status)
            {
                throw new BlobCheckException((BlobStatus)status);
            }
               
            GC.KeepAlive(this);
        }

        /*!
         * configure a Blob object to no longer be read locked.
         */
        unsafe public void ReadUnlock()
        {
            blob_status status = blob_read_unlock(m_blob);
                  
            if (blob_status.BLOB_OK != status)
            {
                throw new BlobCheckException((BlobStatus)status);
            }
                   
            GC.KeepAlive(this);
        }
    }
}
