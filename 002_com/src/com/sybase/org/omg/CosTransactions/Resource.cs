/*
 * Declares a transaction resource: prepare returning a Vote, commit variants, rollback, and
 * forget.
 */
namespace com.sybase.org.omg.CosTransactions
{
    public interface Resource
    {
        void commit();
        void commit_one_phase();
        void forget();
        Vote prepare();
        void rollback();


    }

}      // end of namespace CosTransactions
