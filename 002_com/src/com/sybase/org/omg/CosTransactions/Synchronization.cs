namespace com.sybase.org.omg.CosTransactions
{
    public interface Synchronization
    {
        void after_completion(Status v1);
        void before_completion();

    }

}      // end of namespace CosTransactions
