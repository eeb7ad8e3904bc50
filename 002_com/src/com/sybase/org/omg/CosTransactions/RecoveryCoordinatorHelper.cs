namespace com.sybase.org.omg.CosTransactions {
   using System.Security.Permissions;
   using com.sybase.iiop.net;
   using com.sybase.org.omg.CORBA;
   /// <summary>
   /// Helper class for CosTransactions::RecoveryCoordinator.
   /// </summary>

   public abstract class RecoveryCoordinatorHelper {

      /// <summary>Reads a <c>RecoveryCoordinator</c> reference from a CDR
      /// stream and returns it.</summary>
      /// <param name="_input">The CDR stream from which to read.</param>
      /// <returns>The value read.</returns>
      public static com.sybase.org.omg.CosTransactions.RecoveryCoordinator read(com.sybase.iiop.net.CdrInputStream _input) {
          // The empty stub is filled from the stream, and the cast depends on
          // RecoveryCoordinator_Stub implementing the interface.
          return (com.sybase.org.omg.CosTransactions.RecoveryCoordinator)_input.readObjectRef(new com.sybase.org.omg.CosTransactions.RecoveryCoordinator_Stub());
      }
      /// <summary>Writes a <c>RecoveryCoordinator</c> reference to a CDR stream.</summary>
      /// <param name="_output">The CDR stream to which to write.</param>
      /// <param name="_ref">The value to write.</param>
      public static void write(CdrOutputStream _output, RecoveryCoordinator _ref) {
          // Written with no checks. Null handling belongs to the stream.
          _output.writeObjectRef(_ref);
      }

      /// <summary>Narrows an <c>ObjectRef</c> type object to a
      /// <c>RecoveryCoordinator</c> type.</summary>
      /// <param name="_obj">An <c>ObjectRef</c> to be narrowed.</param>
      /// <returns>The narrowed object.</returns>
      public static RecoveryCoordinator narrow(com.sybase.iiop.net.ObjectRef _obj) {
          // A local or already narrowed object is returned as it is. Otherwise it is wrapped with
          // no remote type check.
          if (_obj is RecoveryCoordinator) {
              return (RecoveryCoordinator)_obj;
          }
          // A fresh stub shares the target of _obj. A wrong type shows up only when a method is
          // invoked.
          RecoveryCoordinator_Stub result = new RecoveryCoordinator_Stub();
          result._init(_obj);
          return result;
      }
   }
}
