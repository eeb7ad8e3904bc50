namespace com.sybase.org.omg.CosTransactions {
   using com.sybase.iiop.net;
   using com.sybase.org.omg.CORBA;

   /// <summary>
   /// Helper class for CosTransactions::TransIdentity.
   /// </summary>
   public abstract class TransIdentityHelper {

      /// <summary>Reads a <c>TransIdentity</c> value from a CDR stream and
      /// returns it.</summary>
      /// <param name="_input">the CDR stream from which to read</param>
      /// <returns>the value read</returns>
         public static com.sybase.org.omg.CosTransactions.TransIdentity read(com.sybase.iiop.net.CdrInputStream _input) {
             com.sybase.org.omg.CosTransactions.TransIdentity _value = new com.sybase.org.omg.CosTransactions.TransIdentity();
             // Fields are read in wire order: coordinator, terminator, then otid. Reordering these
             // calls would misalign every later read.
             _value.coord = com.sybase.org.omg.CosTransactions.CoordinatorHelper.read(_input);
             _value.term = com.sybase.org.omg.CosTransactions.TerminatorHelper.read(_input);
             _value.otid = com.sybase.org.omg.CosTransactions.otid_tHelper.read(_input);
             return _value;
         }
      /// <summary>Writes a <c>TransIdentity</c> value to a CDR stream.</summary>
      /// <param name="_output">the CDR stream to which the value is to be
      /// written</param>
      /// <param name="_value">the value to be written</param>
         public static void write(com.sybase.iiop.net.CdrOutputStream _output, TransIdentity _value) {
             // A null value is sent as a default instance, so all three fields go out as nulls and
             // the reader still finds three entries.
             if (_value == null) {
                 _value = new com.sybase.org.omg.CosTransactions.TransIdentity();
             }
             // The write order must mirror read exactly: coordinator, terminator, otid.
             com.sybase.org.omg.CosTransactions.CoordinatorHelper.write(_output, _value.coord);
             com.sybase.org.omg.CosTransactions.TerminatorHelper.write(_output, _value.term);
             com.sybase.org.omg.CosTransactions.otid_tHelper.write(_output, _value.otid);
         }
   }
}
