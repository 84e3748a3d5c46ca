/*
 * Serializable wrapper for a failed blob method call that keeps the original exception as
 * InnerException.
 */
using System;

namespace Matrix
{
    [Serializable()]
    public class BlobMethodCallException : System.ApplicationException
    {
        public BlobMethodCallException(Exception innerException)
            :
            base("Blob method call exception!", innerException)
        {
        }
    }
}
