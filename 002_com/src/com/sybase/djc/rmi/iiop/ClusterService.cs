/*
 * Declares cluster operations: forget a request or response by string, get keys by int, and read
 * an int load metric.
 */
using com.sybase.iiop.net;
using com.sybase.iiop.net.holders;
 
namespace com.sybase.djc.rmi.iiop {
	public interface ClusterService {

		void forgetRequest(string p1);
		
		void forgetResponse(string p1);
		
		string[] getKeys(int p1);
		
		int getLoadMetric(string p1);
			
	} // ClusterService

} // com.sybase.djc.rmi.iiop
