/*
 * Exception that wraps a failure raised inside the user_update callback, keeping it as
 * InnerException.
 */
using System;

namespace Matrix
{
    public class ClientCallbackException : System.ApplicationException
    {
        public ClientCallbackException(Exception innerException)
            :
            base("Exception in callback operation for \"user_update\"!", innerException)
        {
        }
    }
}
