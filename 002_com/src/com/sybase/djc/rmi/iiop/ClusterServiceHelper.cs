using com.sybase.iiop.net;

namespace com.sybase.djc.rmi.iiop {
	/// <summary>
	/// Converts ClusterService references.
	/// </summary>
	public abstract class ClusterServiceHelper {
		/// <summary>
		/// Returns the reference itself when it already implements ClusterService; otherwise wraps
		/// it in a new stub without any remote call.
		/// </summary>
		public static ClusterService narrow(ObjectRef _obj) {
			if (_obj is ClusterService)
				return (ClusterService) _obj;

			ClusterService_Stub stub = new ClusterService_Stub();
			stub._init(_obj);
			return stub;
		}
	} // ClusterServiceHelper

} // com.sybase.djc.rmi.iiop
