/*
 * Exception for CosTransactions::HeuristicRollback, which the commit stubs throw; it has no fields
 * beyond an optional message passed to ApplicationException.
 */
namespace com.sybase.org.omg.CosTransactions {
   using com.sybase.iiop.net;
   using System;
   using System.Security.Permissions;



   /// <summary>
   /// Exception class for CosTransactions::HeuristicRollback.
   /// </summary>
   public class HeuristicRollback: System.ApplicationException {
      public HeuristicRollback() {}
      public HeuristicRollback(System.String  _message): base(_message) {}
   }
}
