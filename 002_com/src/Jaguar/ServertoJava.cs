/*
 * Declares three server queries: two int memory figures and getHostIP from a string.
 */
using com.sybase.iiop.net;
using com.sybase.iiop.net.holders;
 
namespace Jaguar {
	public interface ServertoJava {

		int getFreeMem();
		
		string getHostIP(string p1);
		
		int getTotalMem();
			
	} // ServertoJava

} // Jaguar
