namespace com.sybase.org.omg.CosTransactions {
   using com.sybase.iiop.net;
   using com.sybase.org.omg.CORBA;

   /// <summary>
   /// Struct class for CosTransactions::TransIdentity.
   /// </summary>
   public class TransIdentity {

      /// <summary>The <c>CosTransactions.TransIdentity</c> fields.  The fields may be accessed directly.</summary>
      public Coordinator coord;
      /// <summary>
      /// The field order here matches the order TransIdentityHelper reads and writes them, but the
      /// wire format is fixed by the helper, not by this declaration.
      /// </summary>
      public Terminator term;
      public otid_t otid;

      /// <summary>Constructs a <c>TransIdentity</c> with default values.</summary>
      public TransIdentity() {}

   }
}
