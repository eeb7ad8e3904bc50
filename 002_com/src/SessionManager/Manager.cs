/*
 * Declares createSession, which returns a Session from two strings, and a parameterless ping.
 */
using com.sybase.iiop.net;
using com.sybase.iiop.net.holders;
 
namespace SessionManager {
	public interface Manager {

		SessionManager.Session createSession(string p1, string p2);
		
		void ping();
			
	} // Manager

} // SessionManager
