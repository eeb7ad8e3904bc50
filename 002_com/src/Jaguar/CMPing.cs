/*
 * Declares three ping operations; each takes string arguments plus an IntHolder and a
 * StringHolder.
 */
using com.sybase.iiop.net;
using com.sybase.iiop.net.holders;
 
namespace Jaguar {
	public interface CMPing {

		void ping( string p1, string p2, string p3, string p4, IntHolder p5, StringHolder p6);
		
		void pingByName( string p1, IntHolder p2, StringHolder p3);
		
		void pingByUser( string p1, string p2, string p3, string p4, IntHolder p5, StringHolder p6);
			
	} // CMPing

} // Jaguar
