namespace com.sybase.org.omg.CosTransactions {
   using System.Security.Permissions;
   using com.sybase.iiop.net;
   using com.sybase.org.omg.CORBA;
   /// <summary>
   /// Helper class for CosTransactions::Vote.
   /// </summary>

   public abstract class VoteHelper {

      /// <summary>Reads a <c>Vote</c> value from a CDR stream and
      /// returns it.</summary>
      /// <param name="_input">the CDR stream from which to read</param>
      /// <returns>the value read</returns>
         public static com.sybase.org.omg.CosTransactions.Vote read(com.sybase.iiop.net.CdrInputStream _input) {
             com.sybase.org.omg.CosTransactions.Vote _value = new com.sybase.org.omg.CosTransactions.Vote();
             // The raw integer is taken without a range check, so an unknown code yields a Vote
             // that matches none of the constants.
             _value._enum = _input.readInt();
             return _value;
         }
      /// <summary>Writes a <c>Vote</c> value to a CDR stream.</summary>
      /// <param name="_output">the CDR stream to which the value is to be
      /// written</param>
      /// <param name="_value">the value to be written</param>
         public static void write(com.sybase.iiop.net.CdrOutputStream _output, com.sybase.org.omg.CosTransactions.Vote _value) {
             // A null vote is sent as a default instance, whose code is 0, the commit value.
             if (_value == null) {
                 _value = new com.sybase.org.omg.CosTransactions.Vote();
             }
             _output.writeInt(_value._enum);
         }
   }
}
