/*
 * Converts Control object references to and from CDR streams. It also turns a generic ObjectRef
 * into a Control, wrapping it in a Control_Stub when it does not already implement the interface.
 */
using com.sybase.iiop.net;

namespace com.sybase.org.omg.CosTransactions {
	public abstract class ControlHelper {

		public static com.sybase.org.omg.CosTransactions.Control read(CdrInputStream _input){
			Control_Stub _stub = new Control_Stub();
			// A fresh stub is handed to the stream to fill. If the result does not implement
			// Control, the cast throws InvalidCastException.
			return (com.sybase.org.omg.CosTransactions.Control) _input.readObjectRef(_stub);
		}

		public static void write(CdrOutputStream _output, com.sybase.org.omg.CosTransactions.Control _ref) {
			_output.writeObjectRef(_ref);
		}

		public static com.sybase.org.omg.CosTransactions.Control narrow(com.sybase.iiop.net.ObjectRef _obj) {
			if (_obj is com.sybase.org.omg.CosTransactions.Control)
				return (com.sybase.org.omg.CosTransactions.Control) _obj;
			else {
			        Control_Stub _stub = new Control_Stub();
				_stub._init(_obj);
				return _stub;
			}
		}
	}
}
