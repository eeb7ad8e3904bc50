namespace com.sybase.org.omg.CosTransactions {
   using System.Security.Permissions;
   using com.sybase.iiop.net;
   using com.sybase.org.omg.CORBA;
   /// <summary>
   /// Helper class for CosTransactions::Resource.
   /// </summary>

   public abstract class ResourceHelper {

      /// <summary>Reads a <c>Resource</c> reference from a CDR
      /// stream and returns it.</summary>
      /// <param name="_input">The CDR stream from which to read.</param>
      /// <returns>The value read.</returns>
      public static com.sybase.org.omg.CosTransactions.Resource read(com.sybase.iiop.net.CdrInputStream _input) {
          // An empty stub is passed in for the stream to fill with the reference, so the cast
          // relies on Resource_Stub implementing Resource.
          return (com.sybase.org.omg.CosTransactions.Resource)_input.readObjectRef(new com.sybase.org.omg.CosTransactions.Resource_Stub());
      }
      /// <summary>Writes a <c>Resource</c> reference to a CDR stream.</summary>
      /// <param name="_output">The CDR stream to which to write.</param>
      /// <param name="_ref">The value to write.</param>
      public static void write(CdrOutputStream _output, Resource _ref) {
          // The reference is written as is. How a null is encoded is left to the stream.
          _output.writeObjectRef(_ref);
      }

      /// <summary>Narrows an <c>ObjectRef</c> type object to a
      /// <c>Resource</c> type.</summary>
      /// <param name="_obj">An <c>ObjectRef</c> to be narrowed.</param>
      /// <returns>The narrowed object.</returns>
      public static Resource narrow(com.sybase.iiop.net.ObjectRef _obj) {
          // An object that already implements Resource is returned unchanged. No remote type check
          // is made before wrapping.
          if (_obj is Resource) {
              return (Resource)_obj;
          }
          // Any other reference is wrapped in a new stub bound to the same target, so invalid
          // targets surface only on the first call.
          Resource_Stub result = new Resource_Stub();
          result._init(_obj);
          return result;
      }
   }
}
