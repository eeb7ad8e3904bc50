/*
 * Declares monitoring queries: connected users as UserInfo, strings for a short array, and double
 * readings.
 */
using com.sybase.iiop.net;
using com.sybase.iiop.net.holders;
 
namespace Jaguar {
	public interface Monitoring {

		Jaguar.UserInfo[] getConnectedUsers();
		
		string[] getServerInfo(short[] p1);
		
		double[] monitor(string p1, string p2, short[] p3);
			
	} // Monitoring

} // Jaguar
