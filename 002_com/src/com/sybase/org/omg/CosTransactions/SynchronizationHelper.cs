namespace com.sybase.org.omg.CosTransactions {
   using System.Security.Permissions;
   using com.sybase.iiop.net;
   using com.sybase.org.omg.CORBA;
   /// <summary>
   /// Helper class for CosTransactions::Synchronization.
   /// </summary>

   public abstract class SynchronizationHelper {

      /// <summary>Reads a <c>Synchronization</c> reference from a CDR
      /// stream and returns it.</summary>
      /// <param name="_input">The CDR stream from which to read.</param>
      /// <returns>The value read.</returns>
      public static com.sybase.org.omg.CosTransactions.Synchronization read(com.sybase.iiop.net.CdrInputStream _input) {
          // The cast depends on Synchronization_Stub, which the stream fills in, implementing
          // Synchronization.
          return (com.sybase.org.omg.CosTransactions.Synchronization)_input.readObjectRef(new com.sybase.org.omg.CosTransactions.Synchronization_Stub());
      }
      /// <summary>Writes a <c>Synchronization</c> reference to a CDR stream.</summary>
      /// <param name="_output">The CDR stream to which to write.</param>
      /// <param name="_ref">The value to write.</param>
      public static void write(CdrOutputStream _output, Synchronization _ref) {
          // The reference is written unchanged. How a null is encoded is up to the stream.
          _output.writeObjectRef(_ref);
      }

      /// <summary>Narrows an <c>ObjectRef</c> type object to a
      /// <c>Synchronization</c> type.</summary>
      /// <param name="_obj">An <c>ObjectRef</c> to be narrowed.</param>
      /// <returns>The narrowed object.</returns>
      public static Synchronization narrow(com.sybase.iiop.net.ObjectRef _obj) {
          // Existing implementations are returned as is. Anything else is wrapped with no remote
          // type check.
          if (_obj is Synchronization) {
              return (Synchronization)_obj;
          }
          // The new stub targets the same object. A wrong remote type appears only on the first
          // call.
          Synchronization_Stub result = new Synchronization_Stub();
          result._init(_obj);
          return result;
      }
   }
}
