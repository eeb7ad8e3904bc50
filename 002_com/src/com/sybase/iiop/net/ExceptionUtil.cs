/*
 * Formats an exception and its stack trace inside square brackets, and holds the CORBA repository
 * id for BAD_OPERATION.
 */
using System;

namespace com.sybase.iiop.net
{
    public abstract class  ExceptionUtil
    {
        public static readonly System.String  BAD_OPERATION = "IDL:omg.org/CORBA/BAD_OPERATION:1.0";
        
        public static System.String getSystemException(System.Exception ex)
        {
            return "[" + ex + "\n" + ex.StackTrace + "]";
        }
        
    }
}
