using com.sybase.iiop.net;

namespace com.sybase.org.omg.CosTransactions {
	public abstract class InvalidControlHelper {

		/// <summary>
		/// The exception has no members, so nothing is read and it keeps its default message.
		/// </summary>
		public static com.sybase.org.omg.CosTransactions.InvalidControl read(CdrInputStream _input) {
			com.sybase.org.omg.CosTransactions.InvalidControl _value = new com.sybase.org.omg.CosTransactions.InvalidControl ();
			return _value;
		}

		/// <summary>
		/// The exception has no members, so nothing is written.
		/// </summary>
		public static void write(CdrOutputStream _output,com.sybase.org.omg.CosTransactions.InvalidControl _value) {
		}
	}
}
