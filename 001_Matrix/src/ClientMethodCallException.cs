/*
 * Exception for a failed csclient method call, naming the method in the message and keeping the
 * cause.
 */
using System;

namespace Matrix
{
    public class ClientMethodCallException : System.ApplicationException
    {
        public ClientMethodCallException(string methodName, Exception innerException)
            :
            base("Exception in a call to \"csclient\" method \"" + methodName + "\"!", innerException)
        {
        }
    }
}
