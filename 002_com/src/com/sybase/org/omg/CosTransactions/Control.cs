/*
 * Declares access to a transaction's Coordinator and Terminator.
 */
namespace com.sybase.org.omg.CosTransactions
{
    public interface Control
    {

        Coordinator get_coordinator();
        Terminator get_terminator();

    }  // end of interface
}
