namespace com.sybase.org.omg.CosTransactions {
   using com.sybase.iiop.net;
   using com.sybase.org.omg.CORBA;

   /// <summary>
   /// Helper class for CosTransactions::SynchronizationUnavailable.
   /// </summary>
   public abstract class SynchronizationUnavailableHelper {

      /// <summary>Reads a <c>SynchronizationUnavailable</c> value from a CDR stream and
      /// returns it.</summary>
      /// <param name="_input">the CDR stream from which to read</param>
      /// <returns>the value read</returns>
         public static com.sybase.org.omg.CosTransactions.SynchronizationUnavailable read(com.sybase.iiop.net.CdrInputStream _input) {
             // The exception has no members, so nothing is read.
             com.sybase.org.omg.CosTransactions.SynchronizationUnavailable _value = new com.sybase.org.omg.CosTransactions.SynchronizationUnavailable();
             return _value;
         }
      /// <summary>Writes a <c>SynchronizationUnavailable</c> value to a CDR stream.</summary>
      /// <param name="_output">the CDR stream to which the value is to be
      /// written</param>
      /// <param name="_value">the value to be written</param>
         public static void write(com.sybase.iiop.net.CdrOutputStream _output, com.sybase.org.omg.CosTransactions.SynchronizationUnavailable _value) {
             // The exception has no members, so nothing is written.
         }
   }
}
