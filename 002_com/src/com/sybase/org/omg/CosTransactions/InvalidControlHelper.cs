using com.sybase.iiop.net;

namespace com.sybase.org.omg.CosTransactions {
	public abstract class InvalidControlHelper {

		/// <summary>
		/// Nothing is read from the input stream, so the message the server sent is dropped and the
		/// exception is built with its default message.
		/// </summary>
		public static com.sybase.org.omg.CosTransactions.InvalidControl read(CdrInputStream _input) {
			com.sybase.org.omg.CosTransactions.InvalidControl _value = new com.sybase.org.omg.CosTransactions.InvalidControl ();
			return _value;
		}

		/// <summary>
		/// Writes only the Message text. read does not consume that string, so the two sides do not
		/// mirror each other.
		/// </summary>
		public static void write(CdrOutputStream _output,com.sybase.org.omg.CosTransactions.InvalidControl _value) {
					_output.writeString(_value.Message);
		}
	}
}
