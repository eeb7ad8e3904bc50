/*
 * Declares one ping operation that takes three strings plus int and string holders.
 */
using com.sybase.iiop.net;
using com.sybase.iiop.net.holders;
 
namespace Jaguar {
	public interface JCMPing {

		void ping( string p1, string p2, string p3, IntHolder p4, StringHolder p5);
			
	} // JCMPing

} // Jaguar
