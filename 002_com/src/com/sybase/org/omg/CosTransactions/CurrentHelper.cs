/*
 * Converts Current references to and from CDR streams. narrow returns a Current as it is; anything
 * else gets a Current_Stub built around it.
 */
using com.sybase.iiop.net;

namespace com.sybase.org.omg.CosTransactions {
	public abstract class CurrentHelper {

		public static com.sybase.org.omg.CosTransactions.Current read(CdrInputStream _input){
			Current_Stub _stub = new Current_Stub();
			return (com.sybase.org.omg.CosTransactions.Current) _input.readObjectRef(_stub);
		}

		public static void write(CdrOutputStream _output, com.sybase.org.omg.CosTransactions.Current _ref) {
			_output.writeObjectRef(_ref);
		}

		public static com.sybase.org.omg.CosTransactions.Current narrow(com.sybase.iiop.net.ObjectRef _obj) {
			if (_obj is com.sybase.org.omg.CosTransactions.Current)
				return (com.sybase.org.omg.CosTransactions.Current) _obj;
			else {
			        Current_Stub _stub = new Current_Stub();
				// The stub is initialized from the generic reference so it can issue calls on its
				// behalf.
				_stub._init(_obj);
				return _stub;
			}
		}
	}
}
