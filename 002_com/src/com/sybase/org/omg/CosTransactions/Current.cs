/*
 * Declares the CosTransactions Current operations: begin, commit with a bool, rollback, suspend
 * and resume through Control, status, name, and timeout.
 */
using System;

namespace com.sybase.org.omg.CosTransactions
{
    public interface Current
    {
        void begin();
        void commit(System.Boolean v1);
        Control get_control();
        Status get_status();
        System.String get_transaction_name();
        void resume(Control v1);
        void rollback();
        void rollback_only();
        void set_timeout(System.Int32 v1);
        Control suspend();

    }

}      // end of namespace CosTransactions
