/*
 * Exception for CosTransactions::SynchronizationUnavailable; like the other CosTransactions
 * exceptions here, it has no data members, only an optional message.
 */
namespace com.sybase.org.omg.CosTransactions {
   using com.sybase.iiop.net;
   using System;
   using System.Security.Permissions;



   /// <summary>
   /// Exception class for CosTransactions::SynchronizationUnavailable.
   /// </summary>
   public class SynchronizationUnavailable: System.ApplicationException {
      public SynchronizationUnavailable() {}
      public SynchronizationUnavailable(System.String  _message): base(_message) {}
   }
}
