/*
 * Moves Deployment references to and from a CDR stream. read decodes the reference into a fresh
 * Deployment_Stub.
 */
using com.sybase.iiop.net;

namespace Jaguar {
  /// <summary>
  /// Helper class for : Deployment
  /// </summary>
  public abstract class DeploymentHelper {
    public static Deployment read(CdrInputStream _input) {
      Deployment_Stub _ref = new Deployment_Stub();
      return (Deployment)_input.readObjectRef(_ref);
    }
    
    public static void write(CdrOutputStream _output, Deployment _ref) {
      _output.writeObjectRef(_ref);
    }
    
    public static Deployment narrow(ObjectRef _obj) {
      // An object that already implements Deployment is returned unchanged; any other reference is
      // wrapped in a new Deployment_Stub initialised from it.
      if (_obj is Deployment) {
        return (Deployment)_obj;
      }
      Deployment_Stub _ref = new Deployment_Stub();
      _ref._init(_obj);
      return _ref;
    }
  }
}
