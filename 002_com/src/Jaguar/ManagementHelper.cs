/*
 * Moves Management references to and from CDR streams. read and write go through the stream's
 * object-reference calls, and narrow returns an existing Management unchanged or wraps any other
 * reference in a new stub.
 */
using com.sybase.iiop.net;

namespace Jaguar {
public abstract class ManagementHelper {
public static Management read(CdrInputStream _input) {
    Management_Stub _ref = new Management_Stub();
    return (Management)_input.readObjectRef(_ref);
}
public static void write(CdrOutputStream _output, Management _ref) {
    _output.writeObjectRef(_ref);
}
public static Management narrow(ObjectRef _obj) {
    if (_obj is Management) {
      return (Management)_obj;
    } else {
      Management_Stub _ref = new Management_Stub();
      _ref._init(_obj);
      return _ref;
    }
}
}
}
