namespace com.sybase.org.omg.CosTransactions {
   using com.sybase.iiop.net;
   using com.sybase.org.omg.CORBA;

   /// <summary>
   /// Helper class for CosTransactions::PropagationContext.
   /// </summary>
   public abstract class PropagationContextHelper {

      /// <summary>Reads a <c>PropagationContext</c> value from a CDR stream and
      /// returns it.</summary>
      /// <param name="_input">the CDR stream from which to read</param>
      /// <returns>the value read</returns>
         public static com.sybase.org.omg.CosTransactions.PropagationContext read(com.sybase.iiop.net.CdrInputStream _input) {
             com.sybase.org.omg.CosTransactions.PropagationContext _value = new com.sybase.org.omg.CosTransactions.PropagationContext();
             // Wire order is timeout, current identity, parent count and entries, then the any.
             // read and write must keep this sequence in step.
             _value.timeout = _input.readInt();
             _value.current = com.sybase.org.omg.CosTransactions.TransIdentityHelper.read(_input);
             int _len0 = _input.readInt();
             // A negative count can only come from a corrupt or hostile stream, so it is rejected
             // before any allocation. A count of zero yields an empty array, never null.
             if (_len0 < 0) {
                 throw new System.IO.InvalidDataException("Invalid sequence length: " + _len0);
             }
             System.Collections.Generic.List<com.sybase.org.omg.CosTransactions.TransIdentity> _seq0 = new System.Collections.Generic.List<com.sybase.org.omg.CosTransactions.TransIdentity>();
             for (int _o0 = 0; _o0 < _len0; _o0++) {
                 _seq0.Add(com.sybase.org.omg.CosTransactions.TransIdentityHelper.read(_input));
             }
             // The result is always a non-null array, even when the stream held no parents.
             _value.parents = _seq0.ToArray();
             _value.implementation_specific_data = com.sybase.org.omg.CORBA.AnyHelper.read(_input);
             return _value;
         }
      /// <summary>Writes a <c>PropagationContext</c> value to a CDR stream.</summary>
      /// <param name="_output">the CDR stream to which the value is to be
      /// written</param>
      /// <param name="_value">the value to be written</param>
         public static void write(com.sybase.iiop.net.CdrOutputStream _output, com.sybase.org.omg.CosTransactions.PropagationContext _value) {
             // A null context is written as a default instance: timeout zero, a default current
             // identity and no parents.
             if (_value == null) {
                 _value = new com.sybase.org.omg.CosTransactions.PropagationContext();
             }
             _output.writeInt(_value.timeout);
             com.sybase.org.omg.CosTransactions.TransIdentityHelper.write(_output, _value.current);
             com.sybase.org.omg.CosTransactions.TransIdentity[] _seq0 = _value.parents;
             // A null parents array goes out as length 0, so the reader cannot tell it apart from
             // an empty array.
             if (_seq0 == null) {
                 _output.writeInt(0);
             } else {
                 int _len0 = _seq0.Length;
                 // The count is written first so the reader knows how many identities follow.
                 // Example: two parents write 2, then two identity records.
                 _output.writeInt(_len0);
                 for (int _o0 = 0; _o0 < _len0; _o0++) {
                     com.sybase.org.omg.CosTransactions.TransIdentityHelper.write(_output, _seq0[_o0]);
                 }
             }
             com.sybase.org.omg.CORBA.AnyHelper.write(_output, _value.implementation_specific_data);
         }
   }
}
