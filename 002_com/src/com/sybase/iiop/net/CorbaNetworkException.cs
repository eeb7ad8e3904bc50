/*
 * A distinct SystemException type that carries a message and, optionally, the underlying exception
 * as its inner cause.
 */
using System;

namespace com.sybase.iiop.net
{
    public class CorbaNetworkException : System.SystemException
    {
        public CorbaNetworkException(string message) : base(message)
        {
        }

        public CorbaNetworkException(string message, System.Exception cause) : base(message, cause)
        {
        }
    }
}
