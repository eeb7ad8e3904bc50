/*
 * Moves JCMPing references to and from a CDR stream. narrow returns an object that already
 * implements JCMPing unchanged, and otherwise wraps the reference in a new JCMPing_Stub
 * initialised from it.
 */
using com.sybase.iiop.net;

namespace Jaguar {
  /// <summary>
  /// Helper class for : JCMPing
  /// </summary>
  public abstract class JCMPingHelper {
    public static JCMPing read(CdrInputStream _input) {
      JCMPing_Stub _ref = new JCMPing_Stub();
      return (JCMPing)_input.readObjectRef(_ref);
    }
    
    public static void write(CdrOutputStream _output, JCMPing _ref) {
      _output.writeObjectRef(_ref);
    }
    
    public static JCMPing narrow(ObjectRef _obj) {
      if (_obj is JCMPing) {
        return (JCMPing)_obj;
      }
      JCMPing_Stub _ref = new JCMPing_Stub();
      _ref._init(_obj);
      return _ref;
    }
  }
}
