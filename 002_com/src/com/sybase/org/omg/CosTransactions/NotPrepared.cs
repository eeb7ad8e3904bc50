/*
 * Exception for CosTransactions::NotPrepared, thrown by the commit and replay_completion stubs; it
 * holds nothing beyond an optional message.
 */
namespace com.sybase.org.omg.CosTransactions {
   using com.sybase.iiop.net;
   using System;
   using System.Security.Permissions;



   /// <summary>
   /// Exception class for CosTransactions::NotPrepared.
   /// </summary>
   public class NotPrepared: System.ApplicationException {
      public NotPrepared() {}
      public NotPrepared(System.String  _message): base(_message) {}
   }
}
