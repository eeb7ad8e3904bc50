/*
 * Converts Coordinator references to and from CDR streams. narrow returns an object unchanged if
 * it is already a Coordinator; otherwise it initializes a new Coordinator_Stub from it.
 */
using com.sybase.iiop.net;

namespace com.sybase.org.omg.CosTransactions {
	public abstract class CoordinatorHelper {

		public static com.sybase.org.omg.CosTransactions.Coordinator read(CdrInputStream _input){
			Coordinator_Stub _stub = new Coordinator_Stub();
			// The empty stub gives readObjectRef something to fill. A result that is not a
			// Coordinator fails the cast with InvalidCastException.
			return (com.sybase.org.omg.CosTransactions.Coordinator) _input.readObjectRef(_stub);
		}

		public static void write(CdrOutputStream _output, com.sybase.org.omg.CosTransactions.Coordinator _ref) {
			_output.writeObjectRef(_ref);
		}

		public static com.sybase.org.omg.CosTransactions.Coordinator narrow(com.sybase.iiop.net.ObjectRef _obj) {
			if (_obj is com.sybase.org.omg.CosTransactions.Coordinator)
				return (com.sybase.org.omg.CosTransactions.Coordinator) _obj;
			else {
			        Coordinator_Stub _stub = new Coordinator_Stub();
				_stub._init(_obj);
				return _stub;
			}
		}
	}
}
