/*
 * Integer-backed enumeration of the CosTransactions::Vote outcomes, sent as one int;
 * VoteHelper.read builds new instances, so compare value() rather than references to VoteCommit
 * and its siblings.
 */
namespace com.sybase.org.omg.CosTransactions {
   using com.sybase.iiop.net;
   using System;
   using System.Security.Permissions;



   /// <summary>
   /// Enum class for CosTransactions::Vote.
   /// </summary>
   public class Vote {

      public const int _VoteCommit = 0;
      public const int _VoteRollback = 1;
      public const int _VoteReadOnly = 2;
      public static readonly Vote VoteCommit = new Vote(_VoteCommit);
      public static readonly Vote VoteRollback = new Vote(_VoteRollback);
      public static readonly Vote VoteReadOnly = new Vote(_VoteReadOnly);

      public int _enum;

      /// <summary>
      /// Leaves _enum at 0, which equals _VoteCommit.
      /// </summary>
      public Vote() {
      }
      public Vote(System.Int32  _value) {
          _enum = _value;
      }
      public int value() {
         return _enum;
      }
   }
}
