/*
 * Declares replay_completion, returning a Status for a given Resource.
 */
namespace com.sybase.org.omg.CosTransactions
{
    public interface RecoveryCoordinator
    {

        Status replay_completion(Resource v1);

    }  // end of interface
}
