/*
 * Exception type derived from SystemException, with one constructor that takes no arguments and
 * one that takes a message; it adds no fields or behaviour.
 */
using System;

namespace com.sybase.iiop.net
{
    public class MethodNotImplementedException : System.SystemException
    {
        ///<summary>Default constructor</summary>
        public MethodNotImplementedException() : base()
        {
        }
        
        ///<summary>Constructor with exception message</summary>
        public MethodNotImplementedException(System.String message) : base(message)
        {
        }
    }
}
