/*
 * Declares three create overloads, each returning ObjectRef: no arguments, a Session, or two
 * strings.
 */
using com.sybase.iiop.net;
using com.sybase.iiop.net.holders;
 
namespace SessionManager {
	public interface Factory {

		ObjectRef create();
		
		ObjectRef create(SessionManager.Session p1);
		
		ObjectRef create(string p1, string p2);
			
	} // Factory

} // SessionManager
