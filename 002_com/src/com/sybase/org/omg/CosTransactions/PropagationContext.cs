namespace com.sybase.org.omg.CosTransactions {
   using com.sybase.iiop.net;
   using com.sybase.org.omg.CORBA;

   /// <summary>
   /// Struct class for CosTransactions::PropagationContext.
   /// </summary>
   public class PropagationContext {

      /// <summary>The <c>CosTransactions.PropagationContext</c> fields.  The fields may be accessed directly.</summary>
      public int timeout;
      public TransIdentity current;
      /// <summary>
      /// parents may be null. The helper writes a null array as an empty sequence and reads it back
      /// as a zero-length array.
      /// </summary>
      public TransIdentity[] parents;
      public Any implementation_specific_data;

      /// <summary>Constructs a <c>PropagationContext</c> with default values.</summary>
      public PropagationContext() {}

   }
}
