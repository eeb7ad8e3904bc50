/*
 * Declares all five Resource operations again plus commit_subtransaction and
 * rollback_subtransaction, without inheriting Resource.
 */
namespace com.sybase.org.omg.CosTransactions
{
    public interface SubtransactionAwareResource
    {
        void commit();
        void commit_one_phase();
        void commit_subtransaction(Coordinator v1);
        void forget();
        Vote prepare();
        void rollback();
        void rollback_subtransaction();
    }
}
