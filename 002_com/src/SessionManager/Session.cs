/*
 * Declares create and lookup, each mapping one string to an ObjectRef.
 */
using com.sybase.iiop.net;
using com.sybase.iiop.net.holders;
 
namespace SessionManager {
	public interface Session {

		ObjectRef create(string p1);
		
		ObjectRef lookup(string p1);
			
	} // Session

} // SessionManager
