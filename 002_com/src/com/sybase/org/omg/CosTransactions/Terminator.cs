/*
 * Declares transaction termination: commit with a bool flag, or rollback.
 */
using System;

namespace com.sybase.org.omg.CosTransactions
{
    public interface Terminator
    {
        void commit(System.Boolean v1);
        void rollback();


    }  // end of interface
}
