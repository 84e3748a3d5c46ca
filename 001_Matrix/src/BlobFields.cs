/*
 * Implements the managed side of a native blob: a field list addressed by index or by name whose
 * values live in the native store. Construct either creates an owned native blob or wraps a given
 * one, and m_bRelease records whether FreeBlob releases it. Every accessor converts names to
 * native strings with AutoStrArray and passes the native status to BlobCheck. Each ends with
 * GC.KeepAlive(this), so the object cannot be finalized while a native call still uses m_blob.
 * Strings cross as UTF-8 with explicit lengths, and the blob_* helpers give one short name per
 * native call, with swap, multi-field removal and diff built from several calls.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using MATRIX;

namespace Matrix
{
    // The rest of Blob: construction, field access by index and name, text, comparison, and the
    // blob_* calls of Blob.cs on the native blob store (Module1).
    public unsafe partial class Blob
    {
        // True while this object holds a reference on m_blob that FreeBlob gives back.
        private bool m_bRelease;

        /// <summary>
        /// A null blobInfo or a true bCopy gives a new native blob owned by this object, filled by
        /// BlobCopy when a source is given. Otherwise the given blob is wrapped, and it is released
        /// on free only when bAddRef took a reference for it, so a wrap without bAddRef leaves
        /// ownership with the caller.
        /// </summary>
        private void Construct(_BLOB_INFO* blobInfo, bool bCopy, bool bAddRef, BlobCreateOption createOption, int size)
        {
            // size is only a hint for the first allocation; the native store grows as fields are added.
            if (blobInfo == null || bCopy)
            {
                _BLOB_INFO* bi;
                BlobCheck(Module1.BlobCreate(&bi, (blob_create_option)createOption));
                // m_blob and m_bRelease are set before the copy, so the new blob is already
                // recorded as owned by this object before the copy can fail.
                m_blob = bi;
                m_bRelease = true;
                if (blobInfo != null)
                    BlobCheck(Module1.BlobCopy(bi, blobInfo));
            }
            else
            {
                m_blob = blobInfo;
                if (bAddRef)
                    Module1.BlobAddRef(blobInfo);
                m_bRelease = bAddRef;
            }
        }

        ~Blob()
        {
            Dispose(false);
        }

        private void FreeBlob()
        {
            _BLOB_INFO* bi = m_blob;
            // Clearing m_blob before the release makes a second call a no-op, so the reference is
            // given back at most once.
            m_blob = null;
            if (bi != null && m_bRelease)
                Module1.BlobRelease(bi);
        }

        /// <summary>Adds an empty field of the given type and returns its index, for the Set overloads.</summary>
        public int AddField(string fieldDescription, BlobFieldType fieldType)
        {
            ulong index;
            // The name exists as a native string only for the duration of this call, and the
            // returned ulong index is narrowed to int.
            using (AutoStrArray name = new AutoStrArray(new[] { fieldDescription }))
                BlobCheck(Module1.BlobAddField(m_blob, name.Handle[0], (blob_field_type)fieldType, 0, &index), fieldDescription);
            GC.KeepAlive(this);
            return (int)index;
        }

        public void Set(int itemIndex, string stringValue)
        {
            // The UTF-8 length is passed explicitly, so no terminator is added: "E-mini S&P 500"
            // goes over as 14 bytes. An empty string pins to a null pointer with length 0, and a
            // null string makes GetBytes throw.
            byte[] text = Encoding.UTF8.GetBytes(stringValue);
            fixed (byte* p = text)
                BlobCheck(Module1.BlobSetStringAt(m_blob, (ulong)itemIndex, (sbyte*)p, (ulong)text.Length));
            GC.KeepAlive(this);
        }

        /// <summary>Reads a numeric or bool field as a double.</summary>
        public double GetDouble(int fieldIndex)
        {
            double value;
            BlobCheck(Module1.BlobGetDoubleAt(m_blob, (ulong)fieldIndex, &value));
            GC.KeepAlive(this);
            return value;
        }

        /// <summary>Reads a numeric or bool field as an int.</summary>
        public int GetInt(int fieldIndex)
        {
            int value;
            BlobCheck(Module1.BlobGetInt32At(m_blob, (ulong)fieldIndex, &value));
            GC.KeepAlive(this);
            return value;
        }

        public string GetString(int fieldIndex)
        {
            string value;
            BlobCheck(GetStringAt(fieldIndex, out value));
            return value;
        }

        public string GetString(string fieldDescription) => GetString(GetFieldNumber(fieldDescription));

        /// <summary>The string field's text, or null when the index or the type does not fit.</summary>
        public string TryGetUtf16(int fieldIndex)
        {
            string value;
            // Any status other than BLOB_OK, whether from the size query or from the read, gives
            // null instead of an exception.
            return GetStringAt(fieldIndex, out value) == blob_status.BLOB_OK ? value : null;
        }

        /// <summary>
        /// Makes two native calls: the field size first, then a read into a buffer one byte larger
        /// than that size, of which only the first size bytes are decoded. For a 3-byte field the
        /// buffer has 4 bytes and bytes 0 to 2 are decoded. If the size query fails, size stays 0,
        /// a 1-byte buffer is still allocated, the read is skipped and value stays null.
        /// </summary>
        private blob_status GetStringAt(int fieldIndex, out string value)
        {
            ulong size = 0;
            value = null;
            blob_status status = Module1.BlobGetFieldSize(m_blob, (ulong)fieldIndex, &size);
            byte[] text = new byte[size + 1];
            if (status == blob_status.BLOB_OK)
            {
                fixed (byte* p = text)
                    status = Module1.BlobGetStringAt(m_blob, (ulong)fieldIndex, (sbyte*)p, (ulong)text.Length);
            }
            if (status == blob_status.BLOB_OK)
                value = Encoding.UTF8.GetString(text, 0, (int)size);
            GC.KeepAlive(this);
            return status;
        }

        public string GetFieldDescription(int fieldIndex)
        {
            sbyte* name;
            BlobCheck(Module1.BlobGetFieldName(m_blob, (ulong)fieldIndex, &name));
            // The name is copied into a managed string before GC.KeepAlive, while the blob is
            // still certain to be alive.
            string rc = Marshal.PtrToStringAnsi((IntPtr)name);
            GC.KeepAlive(this);
            return rc;
        }

        public int? TryGetFieldNumber(string fieldDescription)
        {
            ulong index;
            blob_status status;
            using (AutoStrArray name = new AutoStrArray(new[] { fieldDescription }))
                status = Module1.BlobFindField(m_blob, name.Handle[0], &index, false);
            GC.KeepAlive(this);
            // Every non-OK status, not only a missing field, yields null.
            return status == blob_status.BLOB_OK ? (int?)index : null;
        }

        public int GetFieldNumber(string fieldDescription)
        {
            int? index = TryGetFieldNumber(fieldDescription);
            // Because of this, any failure of the lookup surfaces here as FieldNotFound with the
            // name attached.
            if (index == null)
                throw new BlobCheckException(BlobStatus.FieldNotFound, fieldDescription);
            return index.Value;
        }

        public bool IsFieldPresent(string fieldDescription)
        {
            int rc;
            using (AutoStrArray name = new AutoStrArray(new[] { fieldDescription }))
                rc = Module1.BlobHasField(m_blob, name.Handle[0]);
            GC.KeepAlive(this);
            return rc != 0;
        }

        public void TrimStringField(int fieldIndex, string leftTrim, string rightTrim)
        {
            // Each trim string is a set of characters, not a substring: with leftTrim "-",
            // "--ab--" becomes "ab--". A null argument leaves that side as it is, while an empty
            // string makes TrimStart or TrimEnd strip white space instead. The result is written
            // back through Set as UTF-8.
            string value = GetString(fieldIndex);
            if (leftTrim != null)
                value = value.TrimStart(leftTrim.ToCharArray());
            if (rightTrim != null)
                value = value.TrimEnd(rightTrim.ToCharArray());
            Set(fieldIndex, value);
        }

        public string BlobToXML()
        {
            sbyte* xml;
            BlobCheck(Module1.BlobToXml(m_blob, &xml, 0));
            // The native text is copied before FreeBlobString releases it, so these two steps
            // cannot be swapped.
            string rc = Marshal.PtrToStringAnsi((IntPtr)xml);
            Module1.FreeBlobString(xml);
            GC.KeepAlive(this);
            return rc;
        }

        public string BlobToString() => BlobToXML();

        /// <summary>A blob of one to nine double fields named field0.. holding random values.</summary>
        public static Blob CreateRandom(BlobCreateOption createOption)
        {
            Random random = new Random();
            Blob blob = new Blob(createOption);
            // Next(1, 10) excludes 10, so count is 1 to 9 and the names run from field0 up to at
            // most field8.
            for (int count = random.Next(1, 10), i = 0; i < count; i++)
                blob.Set(blob.AddField("field" + i, BlobFieldType.Double), random.NextDouble());
            return blob;
        }

        // Comparisons return 0 when equal, else the sign of the first difference.
        public int CompareBlob(Blob compBlob, BlobCompare compare)
        {
            _blob_compare cmp = NativeCompare(compare);
            // compBlob is dereferenced directly, so a null compBlob throws NullReferenceException
            // before any native call.
            int rc = Module1.BlobCompareValues(m_blob, compBlob.m_blob, &cmp);
            GC.KeepAlive(this);
            return rc;
        }

        public int CompareBlobByName(Blob compBlob, BlobCompare compare)
        {
            _blob_compare cmp = NativeCompare(compare);
            int rc = Module1.BlobCompareFields(m_blob, compBlob.m_blob, &cmp);
            GC.KeepAlive(this);
            return rc;
        }

        public int CompareBlobByNameLogDiff(Blob compBlob, BlobCompare compare)
        {
            _blob_compare cmp = NativeCompare(compare);
            int rc = Module1.BlobCompareEx(m_blob, compBlob.m_blob, &cmp, true);
            GC.KeepAlive(this);
            return rc;
        }

        public int CompareBlobByFieldName(Blob compBlob, string fieldDescription, BlobCompare compare)
        {
            _blob_compare cmp = NativeCompare(compare);
            int rc;
            using (AutoStrArray name = new AutoStrArray(new[] { fieldDescription }))
                rc = Module1.BlobCompareField(m_blob, compBlob.m_blob, name.Handle[0], &cmp);
            GC.KeepAlive(this);
            return rc;
        }

        private static _blob_compare NativeCompare(BlobCompare compare)
        {
            // A null BlobCompare falls back to a new BlobCompare's default precisions. Only the
            // two precision values reach the native struct.
            compare = compare ?? new BlobCompare();
            _blob_compare cmp;
            cmp.FloatPrecision = compare.FloatPrecision;
            cmp.DoublePrecision = compare.DoublePrecision;
            return cmp;
        }

        /// <summary>
        /// Each helper forwards to exactly one Module1 call with the same arguments, giving the
        /// rest of Blob one name per native operation.
        /// </summary>
        private static ulong blob_field_count(_BLOB_INFO* b) => Module1.BlobGetFieldCount(b);
        private static blob_field_type blob_get_field_type(_BLOB_INFO* b, ulong i) => Module1.BlobGetFieldTypeAt(b, i);
        private static blob_status blob_set_dbl(_BLOB_INFO* b, ulong i, double v) => Module1.BlobSetDoubleAt(b, i, v);
        private static blob_status blob_set_flt(_BLOB_INFO* b, ulong i, float v) => Module1.BlobSetFloatAt(b, i, v);
        private static blob_status blob_set_u64(_BLOB_INFO* b, ulong i, ulong v) => Module1.BlobSetUInt64At(b, i, v);
        private static blob_status blob_set_u32(_BLOB_INFO* b, ulong i, uint v) => Module1.BlobSetUInt32At(b, i, v);
        private static blob_status blob_set_u16(_BLOB_INFO* b, ulong i, ushort v) => Module1.BlobSetUInt16At(b, i, v);
        private static blob_status blob_set_i64(_BLOB_INFO* b, ulong i, long v) => Module1.BlobSetInt64At(b, i, v);
        private static blob_status blob_set_i32(_BLOB_INFO* b, ulong i, int v) => Module1.BlobSetInt32At(b, i, v);
        private static blob_status blob_set_i16(_BLOB_INFO* b, ulong i, short v) => Module1.BlobSetInt16At(b, i, v);
        private static blob_status blob_set_bool(_BLOB_INFO* b, ulong i, byte v) => Module1.BlobSetBoolAt(b, i, v);
        private static blob_status blob_set_blob(_BLOB_INFO* b, ulong i, _BLOB_INFO* v) => Module1.BlobSetBlobAt(b, i, v);
        private static blob_status blob_clear(_BLOB_INFO* b) => Module1.BlobClear(b);
        private static blob_status blob_copy(_BLOB_INFO* dst, _BLOB_INFO* src) => Module1.BlobCopy(dst, src);
        private static blob_status blob_combine_blobs(_BLOB_INFO* dst, _BLOB_INFO* src, bool overwrite) => Module1.BlobMergeEx(dst, src, overwrite);
        private static blob_status blob_remove_item(_BLOB_INFO* b, ulong i) => Module1.BlobRemoveFieldAt(b, i);
        private static blob_status blob_copy_item(_BLOB_INFO* dst, _BLOB_INFO* src, ulong i) => Module1.BlobCopyFieldAt(dst, src, i);
        private static blob_status blob_shrink(_BLOB_INFO* b) => Module1.BlobCompact(b);
        private static blob_status blob_shrink_mem(_BLOB_INFO* b) => Module1.BlobCompact(b);
        private static int blob_has_item(_BLOB_INFO* b, ulong i) => Module1.BlobHasFieldAt(b, i);
        private static ulong blob_get_len(_BLOB_INFO* b) => Module1.BlobGetSize(b);
        // The native store has one lock per blob, taken for reading and writing alike.
        private static blob_status blob_write_lock(_BLOB_INFO* b) => Module1.BlobLock(b);
        private static blob_status blob_write_unlock(_BLOB_INFO* b) => Module1.BlobUnlock(b);
        private static blob_status blob_read_lock(_BLOB_INFO* b) => Module1.BlobLock(b);
        private static blob_status blob_read_unlock(_BLOB_INFO* b) => Module1.BlobUnlock(b);

        /// <summary>
        /// BlobAllowDuplicates is bound directly from the matrixnative library with the cdecl
        /// convention, and the bool crosses as a single byte.
        /// </summary>
        [DllImport("matrixnative", CallingConvention = CallingConvention.Cdecl)]
        private static extern blob_status BlobAllowDuplicates(_BLOB_INFO* b, [MarshalAs(UnmanagedType.U1)] bool allow);
        private static blob_status blob_allow_dup(_BLOB_INFO* b, bool allow) => BlobAllowDuplicates(b, allow);

        /// <summary>
        /// Swaps contents through a temporary blob: t takes a, a takes b, then b takes t. The chain
        /// stops at the first failing copy and returns that status, and t is released whenever it
        /// was created. If BlobCreate fails, neither blob is touched.
        /// </summary>
        private static blob_status blob_swap(_BLOB_INFO* a, _BLOB_INFO* b)
        {
            _BLOB_INFO* t;
            blob_status status = Module1.BlobCreate(&t, blob_create_option.blob_create_normal);
            if (status != blob_status.BLOB_OK)
                return status;
            if ((status = Module1.BlobCopy(t, a)) == blob_status.BLOB_OK && (status = Module1.BlobCopy(a, b)) == blob_status.BLOB_OK)
                status = Module1.BlobCopy(b, t);
            Module1.BlobRelease(t);
            return status;
        }

        private static blob_status blob_remove_items(_BLOB_INFO* b, sbyte** names, ulong count)
        {
            blob_status status = blob_status.BLOB_OK;
            // Removal stops at the first failing name and keeps the fields already removed. A
            // count of 0 returns BLOB_OK.
            for (ulong i = 0; i < count && status == blob_status.BLOB_OK; i++)
                status = Module1.BlobRemoveField(b, names[i]);
            return status;
        }

        // Leaves only the fields that are new or changed against the original.
        private static blob_status blob_diff(_BLOB_INFO* b, _BLOB_INFO* original)
        {
            _blob_compare cmp = NativeCompare(null);
            // The backward walk visits each index exactly once, even if removing a field moves the
            // ones above it down. With 3 fields i takes 2, 1, 0, and with none the loop does not
            // run.
            for (ulong i = Module1.BlobGetFieldCount(b); i-- > 0;)
            {
                sbyte* name;
                blob_status status = Module1.BlobGetFieldName(b, i, &name);
                // A field is removed only when the original has it and BlobCompareField, at
                // default precision, reports 0. Fields missing from the original or differing from
                // it are kept. Any failure returns at once, with earlier removals left in place.
                if (status == blob_status.BLOB_OK && Module1.BlobHasField(original, name) != 0 && Module1.BlobCompareField(b, original, name, &cmp) == 0)
                    status = Module1.BlobRemoveFieldAt(b, i);
                if (status != blob_status.BLOB_OK)
                    return status;
            }
            return blob_status.BLOB_OK;
        }
    }
}
