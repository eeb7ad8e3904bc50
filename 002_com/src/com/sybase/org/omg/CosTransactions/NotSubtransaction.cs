/*
 * Exception for CosTransactions::NotSubtransaction with no fields of its own; the constructors
 * only pass an optional message to ApplicationException.
 */
namespace com.sybase.org.omg.CosTransactions {
   using com.sybase.iiop.net;
   using System;
   using System.Security.Permissions;



   /// <summary>
   /// Exception class for CosTransactions::NotSubtransaction.
   /// </summary>
   public class NotSubtransaction: System.ApplicationException {
      public NotSubtransaction() {}
      public NotSubtransaction(System.String  _message): base(_message) {}
   }
}
