/*
 * Exception thrown to callers when a remote rollback reports CosTransactions::HeuristicCommit; it
 * carries only an optional message.
 */
namespace com.sybase.org.omg.CosTransactions {
   using com.sybase.iiop.net;
   using System;
   using System.Security.Permissions;



   /// <summary>
   /// Exception class for CosTransactions::HeuristicCommit.
   /// </summary>
   public class HeuristicCommit: System.ApplicationException {
      public HeuristicCommit() {}
      public HeuristicCommit(System.String  _message): base(_message) {}
   }
}
