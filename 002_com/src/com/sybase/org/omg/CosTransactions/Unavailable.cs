/*
 * Exception for CosTransactions::Unavailable, carrying no fields; its helper reads and writes
 * nothing on the CDR stream.
 */
namespace com.sybase.org.omg.CosTransactions {
   using com.sybase.iiop.net;
   using System;
   using System.Security.Permissions;



   /// <summary>
   /// Exception class for CosTransactions::Unavailable.
   /// </summary>
   public class Unavailable: System.ApplicationException {
      public Unavailable() {}
      public Unavailable(System.String  _message): base(_message) {}
   }
}
