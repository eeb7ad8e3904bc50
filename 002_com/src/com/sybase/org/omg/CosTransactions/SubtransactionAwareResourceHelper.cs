namespace com.sybase.org.omg.CosTransactions {
   using System.Security.Permissions;
   using com.sybase.iiop.net;
   using com.sybase.org.omg.CORBA;
   /// <summary>
   /// Helper class for CosTransactions::SubtransactionAwareResource.
   /// </summary>

   public abstract class SubtransactionAwareResourceHelper {

      /// <summary>Reads a <c>SubtransactionAwareResource</c> reference from a CDR
      /// stream and returns it.</summary>
      /// <param name="_input">The CDR stream from which to read.</param>
      /// <returns>The value read.</returns>
      public static com.sybase.org.omg.CosTransactions.SubtransactionAwareResource read(com.sybase.iiop.net.CdrInputStream _input) {
          // The stream fills the supplied empty stub, and the cast relies on the stub implementing
          // SubtransactionAwareResource.
          return (com.sybase.org.omg.CosTransactions.SubtransactionAwareResource)_input.readObjectRef(new com.sybase.org.omg.CosTransactions.SubtransactionAwareResource_Stub());
      }
      /// <summary>Writes a <c>SubtransactionAwareResource</c> reference to a CDR stream.</summary>
      /// <param name="_output">The CDR stream to which to write.</param>
      /// <param name="_ref">The value to write.</param>
      public static void write(CdrOutputStream _output, SubtransactionAwareResource _ref) {
          // The reference goes to the stream unchanged. Null encoding is up to the stream.
          _output.writeObjectRef(_ref);
      }

      /// <summary>Narrows an <c>ObjectRef</c> type object to a
      /// <c>SubtransactionAwareResource</c> type.</summary>
      /// <param name="_obj">An <c>ObjectRef</c> to be narrowed.</param>
      /// <returns>The narrowed object.</returns>
      public static SubtransactionAwareResource narrow(com.sybase.iiop.net.ObjectRef _obj) {
          // Returns _obj itself when it already implements the interface. No remote type query is
          // made.
          if (_obj is SubtransactionAwareResource) {
              return (SubtransactionAwareResource)_obj;
          }
          // The wrapper shares the target reference. A mismatched remote type fails only on the
          // first call.
          SubtransactionAwareResource_Stub result = new SubtransactionAwareResource_Stub();
          result._init(_obj);
          return result;
      }
   }
}
